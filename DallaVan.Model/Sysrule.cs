/*
 * Plain record with Sid, Name and Des, listed in order by allFields.
 */
namespace DallaVan.Model
{
	public class Sysrule
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		 public string allFields = "Sid,Name,Des";
	}
}
