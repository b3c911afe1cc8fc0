/*
 * Plain record of eighteen public fields, listed in order by allFields. The three Language and
 * Grade pairs are separate numbered fields rather than a collection, so a fourth pair would need
 * two new fields and matching allFields entries. Apart from Sid and UserSid, every field is a
 * string, GraduateDate included.
 */
namespace DallaVan.Model
{
	public class Pereduwork
	{
		public int Sid ;
		public string EduLevel ;
		public string School ;
		public string Category ;
		public string Name ;
		public string GraduateDate ;
		public string Language1 ;
		public string Grade1 ;
		public string Language2 ;
		public string Grade2 ;
		public string Language3 ;
		public string Grade3 ;
		public string Engrade ;
		public string Entongue ;
		public string EduExperience ;
		public string Peixun ;
		public string WorkExperience ;
		public int UserSid ;
		 public string allFields = "Sid,EduLevel,School,Category,Name,GraduateDate,Language1,Grade1,Language2,Grade2,Language3,Grade3,Engrade,Entongue,EduExperience,Peixun,WorkExperience,UserSid";
	}
}
