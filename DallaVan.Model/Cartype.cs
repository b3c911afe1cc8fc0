/*
 * Plain record with Sid, Name and Content, listed in order by allFields.
 */
namespace DallaVan.Model
{
	public class Cartype
	{
		public int Sid ;
		public string Name ;
		public string Content ;
		 public string allFields = "Sid,Name,Content";
	}
}
