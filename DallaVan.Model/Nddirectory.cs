/*
 * Plain record of five fields, named in order by allFields. Dparent is a bare int.
 */
namespace DallaVan.Model
{
	public class Nddirectory
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int Dparent ;
		public int TypeSid ;
		 public string allFields = "Sid,Name,Des,Dparent,TypeSid";
	}
}
