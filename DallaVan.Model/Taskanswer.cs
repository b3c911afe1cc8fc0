/*
 * Plain record of four int fields, named in order by allFields.
 */
namespace DallaVan.Model
{
	public class Taskanswer
	{
		public int Sid ;
		public int TaskSid ;
		public int UserSid ;
		public int IsRead ;
		 public string allFields = "Sid,TaskSid,UserSid,IsRead";
	}
}
