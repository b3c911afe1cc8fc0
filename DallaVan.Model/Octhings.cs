/*
 * Plain record of eight fields, listed in order by allFields. Num, UpperLimit and LowerLimit are
 * all doubles, and nothing here keeps Num between the two limits.
 */
namespace DallaVan.Model
{
	public class Octhings
	{
		public int Sid ;
		public string Name ;
		public int TypeSid ;
		public string Unit ;
		public double Num ;
		public string Content ;
		public double UpperLimit ;
		public double LowerLimit ;
		 public string allFields = "Sid,Name,TypeSid,Unit,Num,Content,UpperLimit,LowerLimit";
	}
}
