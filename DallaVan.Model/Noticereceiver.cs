/*
 * Plain record of four int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Noticereceiver
	{
		public int Sid ;
		public int NoticeSid ;
		public int UserSid ;
		public int IsRead ;
		 public string allFields = "Sid,NoticeSid,UserSid,IsRead";
	}
}
