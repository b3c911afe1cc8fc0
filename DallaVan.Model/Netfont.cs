/*
 * Plain record of four public fields, named in order by allFields.
 */
using System;

namespace DallaVan.Model
{
	public class Netfont
	{
		public int Sid ;
		public string Name ;
		public string Des ;
		public int Type ;
		 public string allFields = "Sid,Name,Des,Type";
	}
}
