/*
 * Plain record of twenty-one fields, listed in order by allFields. Besides Sid, WorkDate and
 * UserSid, it holds six numbered groups of AttendTime, AttendMemo and AttendStatus fields rather
 * than a collection. Code that walks the groups must name each field or build the names from the
 * number. A seventh group would need three new fields and three allFields entries in the same
 * order.
 */
using System;

namespace DallaVan.Model
{
	public class Workattendn
	{
		public int Sid ;
		public DateTime WorkDate ;
		public string AttendTime1 ;
		public string AttendMemo1 ;
		public int AttendStatus1 ;
		public string AttendTime2 ;
		public string AttendMemo2 ;
		public int AttendStatus2 ;
		public string AttendTime3 ;
		public string AttendMemo3 ;
		public int AttendStatus3 ;
		public string AttendTime4 ;
		public string AttendMemo4 ;
		public int AttendStatus4 ;
		public string AttendTime5 ;
		public string AttendMemo5 ;
		public int AttendStatus5 ;
		public string AttendTime6 ;
		public string AttendMemo6 ;
		public int AttendStatus6 ;
		public int UserSid ;
		 public string allFields = "Sid,WorkDate,AttendTime1,AttendMemo1,AttendStatus1,AttendTime2,AttendMemo2,AttendStatus2,AttendTime3,AttendMemo3,AttendStatus3,AttendTime4,AttendMemo4,AttendStatus4,AttendTime5,AttendMemo5,AttendStatus5,AttendTime6,AttendMemo6,AttendStatus6,UserSid";
	}
}
