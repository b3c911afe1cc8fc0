/*
 * Plain record of four fields, named in order by allFields. VCount is an int that nothing here
 * updates.
 */
namespace DallaVan.Model
{
	public class Vitem
	{
		public int Sid ;
		public string Name ;
		public int InfoSid ;
		public int VCount ;
		 public string allFields = "Sid,Name,InfoSid,VCount";
	}
}
