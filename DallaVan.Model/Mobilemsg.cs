/*
 * Plain record of six public fields, listed in order by allFields. IsTime is an unchecked int, and
 * Pubdate is the only DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Mobilemsg
	{
		public int Sid ;
		public string Content ;
		public string SendMobile ;
		public string SendFrom ;
		public DateTime Pubdate ;
		public int IsTime ;
		 public string allFields = "Sid,Content,SendMobile,SendFrom,Pubdate,IsTime";
	}
}
