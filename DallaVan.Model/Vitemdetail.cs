/*
 * Plain record of five public fields, listed in order by allFields. PubDate is the only DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Vitemdetail
	{
		public int Sid ;
		public int ItemSid ;
		public int UserSid ;
		public string UserIp ;
		public DateTime PubDate ;
		 public string allFields = "Sid,ItemSid,UserSid,UserIp,PubDate";
	}
}
