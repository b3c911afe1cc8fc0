/*
 * Plain record of six public fields, listed in order by allFields. Pubdate stays DateTime.MinValue
 * until it is set.
 */
using System;

namespace DallaVan.Model
{
	public class Newsremark
	{
		public int Sid ;
		public string Content ;
		public int UserSid ;
		public string PubIp ;
		public int NewsSid ;
		public DateTime Pubdate ;
		 public string allFields = "Sid,Content,UserSid,PubIp,NewsSid,Pubdate";
	}
}
