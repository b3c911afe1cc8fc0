/*
 * Plain record of eight fields, listed in order by allFields. OpeSid is a string while ThingSid is
 * an int, and Num is a double.
 */
using System;

namespace DallaVan.Model
{
	public class Octhingsope
	{
		public int Sid ;
		public int OpeType ;
		public string OpeSid ;
		public int ThingSid ;
		public double Num ;
		public string Content ;
		public int UserSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,OpeType,OpeSid,ThingSid,Num,Content,UserSid,PubDate";
	}
}
