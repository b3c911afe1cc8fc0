/*
 * Plain record of twenty-four public fields, listed in order by allFields. Birthday, JoinDate,
 * Height and Weight are strings, so nothing here parses or bounds them. The field Usersid is
 * spelled with a lower-case s both in its declaration and in allFields. C# names are
 * case-sensitive, so any code matching names must use that exact spelling.
 */
namespace DallaVan.Model
{
	public class Perinfo
	{
		public int Sid ;
		public string Name ;
		public string Sex ;
		public string Marry ;
		public string Birthday ;
		public string Height ;
		public string Weight ;
		public string NatPlace ;
		public string Hukoup ;
		public string Hukouc ;
		public string Cardtype ;
		public string Cardno ;
		public string Healthy ;
		public string BloodType ;
		public string Polity ;
		public string Ability ;
		public string Photo ;
		public string Intro ;
		public int DepartSid ;
		public int DutySid ;
		public string JoinDate ;
		public int IsActive ;
		public int Usersid ;
		public string Nation ;
		 public string allFields = "Sid,Name,Sex,Marry,Birthday,Height,Weight,NatPlace,Hukoup,Hukouc,Cardtype,Cardno,Healthy,BloodType,Polity,Ability,Photo,Intro,DepartSid,DutySid,JoinDate,IsActive,Usersid,Nation";
	}
}
