/*
 * Plain record of ten public fields, listed in order by allFields. OrderDay is a DateTime, but
 * OrderTime is a separate string. IsAwoke, IsRead and IsComplete are plain ints with no range
 * check.
 */
using System;

namespace DallaVan.Model
{
	public class Dayorder
	{
		public int Sid ;
		public DateTime OrderDay ;
		public string OrderTime ;
		public string Title ;
		public string Content ;
		public int UserSid ;
		public int IsAwoke ;
		public DateTime PubDate ;
		public int IsRead ;
		public int IsComplete ;
		 public string allFields = "Sid,OrderDay,OrderTime,Title,Content,UserSid,IsAwoke,PubDate,IsRead,IsComplete";
	}
}
