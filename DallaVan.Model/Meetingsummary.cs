/*
 * Plain record of six public fields, listed in order by allFields. PubDate stays DateTime.MinValue
 * until it is set.
 */
using System;

namespace DallaVan.Model
{
	public class Meetingsummary
	{
		public int Sid ;
		public int MeetingSid ;
		public string Title ;
		public string Content ;
		public int UserSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,MeetingSid,Title,Content,UserSid,PubDate";
	}
}
