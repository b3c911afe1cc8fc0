/*
 * Plain record of fourteen public fields, listed in order by allFields. FromTime, ToTime, Budget
 * and MeegtingLevel are strings, so the class keeps no time order or numeric range. IsAwoke,
 * IsApprove and IsComplete are bare ints.
 */
using System;

namespace DallaVan.Model
{
	public class Meeting
	{
		public int Sid ;
		public string Name ;
		public int RoomSid ;
		public string Attend ;
		public string MeegtingLevel ;
		public string Budget ;
		public string FromTime ;
		public string ToTime ;
		public string Content ;
		public int IsAwoke ;
        public int IsApprove ;
		public int IsComplete ;
		public int UserSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,Name,RoomSid,Attend,MeegtingLevel,Budget,FromTime,ToTime,Content,IsAwoke,IsApprove,IsComplete,UserSid,PubDate";
	}
}
