/*
 * Plain record of five fields, named in order by allFields. Dparent and Psid are bare ints.
 */
namespace DallaVan.Model
{
	public class Perdirectory
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int Dparent ;
		public int Psid ;
		 public string allFields = "Sid,Name,Des,Dparent,Psid";
	}
}
