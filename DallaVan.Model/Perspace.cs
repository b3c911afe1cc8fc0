/*
 * Plain record of three int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Perspace
	{
		public int Sid ;
		public int PSid ;
		public int FileSize ;
		 public string allFields = "Sid,PSid,FileSize";
	}
}
