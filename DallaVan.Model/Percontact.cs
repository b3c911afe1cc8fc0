/*
 * Plain record of fourteen public fields, listed in order by allFields. Apart from the int fields
 * Sid and UserSid, every field is a free string with no format check.
 */
namespace DallaVan.Model
{
	public class Percontact
	{
		public int Sid ;
		public string OrgTel ;
		public string Mobile ;
		public string Hometel ;
		public string Lingtong ;
		public string Address ;
		public string Post ;
		public string Homepage ;
		public string Email ;
		public string Qq ;
		public string Msn ;
		public string Yamsn ;
		public string Other ;
		public int UserSid ;
		 public string allFields = "Sid,OrgTel,Mobile,Hometel,Lingtong,Address,Post,Homepage,Email,Qq,Msn,Yamsn,Other,UserSid";
	}
}
