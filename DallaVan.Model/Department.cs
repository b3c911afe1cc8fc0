/*
 * Plain record of four fields, named in order by allFields. DepParent is a bare int that nothing
 * here ties to another record.
 */
namespace DallaVan.Model
{
	public class Department
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int DepParent ;
		 public string allFields = "Sid,Name,Des,DepParent";
	}
}
