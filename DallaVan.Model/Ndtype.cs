/*
 * Plain record with Sid, Name and ModuleCode, listed in order by allFields.
 */
namespace DallaVan.Model
{
	public class Ndtype
	{
		public int Sid ;
		public string Name ;
		public string ModuleCode ;
		 public string allFields = "Sid,Name,ModuleCode";
	}
}
