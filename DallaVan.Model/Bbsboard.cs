/*
 * Plain data record of five public fields, named in order by allFields.
 */
using System;

namespace DallaVan.Model
{
	public class Bbsboard
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int CatalogSid ;
		public int Type ;
		 public string allFields = "Sid,Name,Des,CatalogSid,Type";
	}
}
