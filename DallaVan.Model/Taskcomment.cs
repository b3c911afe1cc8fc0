/*
 * Plain record of six public fields, listed in order by allFields. PubDate stays DateTime.MinValue
 * until it is set.
 */
using System;

namespace DallaVan.Model
{
	public class Taskcomment
	{
		public int Sid ;
		public int TaskSid ;
		public string Title ;
		public string Content ;
		public int UserSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,TaskSid,Title,Content,UserSid,PubDate";
	}
}
