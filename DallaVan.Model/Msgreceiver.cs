/*
 * Plain record of four int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Msgreceiver
	{
		public int Sid ;
		public int MsgSid ;
		public int UserSid ;
		public int IsRead ;
		 public string allFields = "Sid,MsgSid,UserSid,IsRead";
	}
}
