/*
 * Plain record of twelve public fields, listed in order by allFields. UserSid is declared as a
 * string, while CarSid, DepartSid and ApproveSid are ints. FromTime and ToTime are strings, and
 * nothing here checks their order.
 */
using System;

namespace DallaVan.Model
{
	public class Carapply
	{
		public int Sid ;
		public int CarSid ;
		public string UserSid ;
		public int DepartSid ;
		public int ApproveSid ;
		public string Aim ;
		public string FromTime ;
		public string ToTime ;
		public string Reason ;
		public string Content ;
		public int IsValid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,CarSid,UserSid,DepartSid,ApproveSid,Aim,FromTime,ToTime,Reason,Content,IsValid,PubDate";
	}
}
