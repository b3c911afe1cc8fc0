/*
 * Plain record of eight fields, listed in order by allFields. FromTime and ToTime are strings, and
 * nothing here checks that one precedes the other.
 */
using System;

namespace DallaVan.Model
{
	public class Workerrand
	{
		public int Sid ;
		public string Area ;
		public string FromTime ;
		public string ToTime ;
		public string Content ;
		public int UserSid ;
		public int ApproveSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,Area,FromTime,ToTime,Content,UserSid,ApproveSid,PubDate";
	}
}
