/*
 * Plain record with Sid, Name and Type, listed in order by allFields.
 */
using System;

namespace DallaVan.Model
{
	public class Knowledge
	{
		public int Sid ;
		public string Name ;
		public int Type ;
		 public string allFields = "Sid,Name,Type";
	}
}
