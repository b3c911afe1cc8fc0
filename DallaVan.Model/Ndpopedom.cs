/*
 * Plain record of three int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Ndpopedom
	{
		public int Sid ;
		public int DirSid ;
		public int UserSid ;
		 public string allFields = "Sid,DirSid,UserSid";
	}
}
