/*
 * Plain record of six int fields, listed in order by allFields, none of them range-checked.
 */
namespace DallaVan.Model
{
	public class Netboardmaster
	{
		public int Sid ;
		public int BoardSid ;
		public int UserSid ;
		public int IsMaster ;
		public int IsOnline ;
		public int LastChatSid ;
		 public string allFields = "Sid,BoardSid,UserSid,IsMaster,IsOnline,LastChatSid";
	}
}
