/*
 * Plain record of three int fields, named in order by the allFields string.
 */
namespace DallaVan.Model
{
	public class Bbsboardmaster
	{
		public int Sid ;
		public int BoardSid ;
		public int UserSid ;
		 public string allFields = "Sid,BoardSid,UserSid";
	}
}
