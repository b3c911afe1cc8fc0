/*
 * Plain record of four public fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Duty
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int DepartSid ;
		 public string allFields = "Sid,Name,Des,DepartSid";
	}
}
