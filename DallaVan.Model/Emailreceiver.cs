/*
 * Plain record of five int fields, named in order by allFields.
 */
using System;

namespace DallaVan.Model
{
	public class Emailreceiver
	{
		public int Sid ;
		public int EmailSid ;
		public int UserSid ;
		public int IsRead ;
		public int Type ;
		 public string allFields = "Sid,EmailSid,UserSid,IsRead,Type";
	}
}
