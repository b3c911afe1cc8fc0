/*
 * Plain record of six public fields, listed in order by allFields. IsAll is an unchecked int.
 */
using System;

namespace DallaVan.Model
{
	public class Msg
	{
		public int Sid ;
		public string Title ;
		public string Content ;
		public int IsAll ;
		public int UserSid ;
		public DateTime Pubdate ;
		 public string allFields = "Sid,Title,Content,IsAll,UserSid,Pubdate";
	}
}
