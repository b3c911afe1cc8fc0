/*
 * Plain record of seven fields, listed in order by allFields. FromTime and ToTime are unparsed
 * strings, and PubDate is a DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Workout
	{
		public int Sid ;
		public string FromTime ;
		public string ToTime ;
		public string Content ;
		public int UserSid ;
		public int ApproveSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,FromTime,ToTime,Content,UserSid,ApproveSid,PubDate";
	}
}
