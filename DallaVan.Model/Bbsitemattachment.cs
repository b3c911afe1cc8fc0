/*
 * Plain record of three public fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Bbsitemattachment
	{
		public int Sid ;
		public string FileName ;
		public int ItemSid ;
		 public string allFields = "Sid,FileName,ItemSid";
	}
}
