/*
 * Plain record of six fields, listed in order by allFields. RuleSid and IsOpen are unchecked ints.
 */
using System;

namespace DallaVan.Model
{
	public class Userinfo
	{
		public int Sid ;
		public string Username ;
		public string Password ;
		public int RuleSid ;
		public DateTime PubDate ;
		public int IsOpen ;
		 public string allFields = "Sid,Username,Password,RuleSid,PubDate,IsOpen";
	}
}
