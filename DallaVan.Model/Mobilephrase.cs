/*
 * Plain record with Sid, Content and CreateTime, listed in order by allFields.
 */
using System;

namespace DallaVan.Model
{
	public class Mobilephrase
	{
		public int Sid ;
		public string Content ;
		public DateTime CreateTime ;
		 public string allFields = "Sid,Content,CreateTime";
	}
}
