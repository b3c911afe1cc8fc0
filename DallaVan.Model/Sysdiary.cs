/*
 * Plain record of five public fields, listed in order by allFields. Pubdate is a DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Sysdiary
	{
		public int Sid ;
		public string Title ;
		public string Content ;
		public int UserSid ;
		public DateTime Pubdate ;
		 public string allFields = "Sid,Title,Content,UserSid,Pubdate";
	}
}
