/*
 * Plain record of six fields, named in order by allFields. OnlineNum is a bare int that nothing
 * here updates.
 */
namespace DallaVan.Model
{
	public class Netboard
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int CatalogSid ;
		public int OnlineNum ;
		public int IsOpen ;
		 public string allFields = "Sid,Name,Des,CatalogSid,OnlineNum,IsOpen";
	}
}
