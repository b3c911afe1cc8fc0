/*
 * Plain record of four data fields, named in order by allFields.
 */
using System;

namespace DallaVan.Model
{
	public class Addresstype
	{
		public int Sid ;
		public string Name ;
		public int Type ;
		public int UserSid ;
		 public string allFields = "Sid,Name,Type,UserSid";
	}
}
