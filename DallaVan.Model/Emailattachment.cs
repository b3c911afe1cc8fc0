/*
 * Plain record of eight public fields, listed in order by allFields. FileSize is an int here.
 * FileAddedDate stays DateTime.MinValue until it is assigned.
 */
using System;

namespace DallaVan.Model
{
	public class Emailattachment
	{
		public int Sid ;
		public int MailSid ;
		public string FileName ;
		public int FileSize ;
		public int FileAttribute ;
		public string FilePath ;
		public int UserSid ;
		public DateTime FileAddedDate ;
		 public string allFields = "Sid,MailSid,FileName,FileSize,FileAttribute,FilePath,UserSid,FileAddedDate";
	}
}
