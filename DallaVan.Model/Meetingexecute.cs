/*
 * Plain record of four int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Meetingexecute
	{
		public int Sid ;
		public int MeetingSid ;
		public int UserSid ;
		public int IsRead ;
		 public string allFields = "Sid,MeetingSid,UserSid,IsRead";
	}
}
