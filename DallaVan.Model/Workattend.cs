/*
 * Plain record of eight fields, listed in order by allFields. WorkDate is a DateTime but
 * AttendTime is a string, and AttendStatus is an unchecked int.
 */
using System;

namespace DallaVan.Model
{
	public class Workattend
	{
		public int Sid ;
		public DateTime WorkDate ;
		public int TypeSid ;
		public string AttendTime ;
		public string AttendMemo ;
		public int AttendStatus ;
		public int UserSid ;
		public int SetSid ;
		 public string allFields = "Sid,WorkDate,TypeSid,AttendTime,AttendMemo,AttendStatus,UserSid,SetSid";
	}
}
