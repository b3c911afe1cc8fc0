/*
 * Plain record of fourteen public fields, listed in order by allFields. FromTime and ToTime are
 * strings. IsCoope, IsAwoke, IsCircle, IsComplete and Awoke are ints with no range kept here.
 */
using System;

namespace DallaVan.Model
{
	public class Task
	{
		public int Sid ;
		public string Title ;
		public int TypeSid ;
		public int PrioritySid ;
		public string Content ;
		public string FromTime ;
		public string ToTime ;
		public int IsCoope ;
		public int IsAwoke ;
		public int IsCircle ;
		public int Awoke ;
		public int UserSid ;
		public DateTime PubDate ;
		public int IsComplete ;
		 public string allFields = "Sid,Title,TypeSid,PrioritySid,Content,FromTime,ToTime,IsCoope,IsAwoke,IsCircle,Awoke,UserSid,PubDate,IsComplete";
	}
}
