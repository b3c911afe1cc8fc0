/*
 * Plain record with just Sid and Name, listed in order by allFields.
 */
namespace DallaVan.Model
{
	public class Newstype
	{
		public int Sid ;
		public string Name ;
		 public string allFields = "Sid,Name";
	}
}
