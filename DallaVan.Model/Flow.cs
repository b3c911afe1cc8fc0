/*
 * Plain record of seven public fields, listed in order by allFields. IsFix is an int that nothing
 * here constrains.
 */
namespace DallaVan.Model
{
	public class Flow
	{
		public int Sid ;
		public string Name ;
		public int TypeSid ;
		public int FormSid ;
		public string Des ;
		public int IsFix ;
		public int UserSid ;
		 public string allFields = "Sid,Name,TypeSid,FormSid,Des,IsFix,UserSid";
	}
}
