/*
 * Plain record with Sid, Type and SetTime, listed in order by allFields. SetTime is a string.
 */
using System;

namespace DallaVan.Model
{
	public class Workset
	{
		public int Sid ;
		public int Type ;
		public string SetTime ;
		 public string allFields = "Sid,Type,SetTime";
	}
}
