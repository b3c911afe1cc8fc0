/*
 * Plain record of five int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Flowstepperson
	{
		public int Sid ;
		public int StepSid ;
		public int UserSid ;
		public int IsRead ;
		public int IsAgree ;
		 public string allFields = "Sid,StepSid,UserSid,IsRead,IsAgree";
	}
}
