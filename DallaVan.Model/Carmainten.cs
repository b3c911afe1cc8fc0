/*
 * Plain record of ten public fields, listed in order by allFields. UserSid, MainTimeF, MainTimeT
 * and MainCost are strings. PubDate is the only DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Carmainten
	{
		public int Sid ;
		public int CarSid ;
		public int TypeSid ;
		public string UserSid ;
		public string MainTimeF ;
		public string MainTimeT ;
		public string MainCost ;
		public string MainReason ;
		public string Content ;
		public DateTime PubDate ;
		 public string allFields = "Sid,CarSid,TypeSid,UserSid,MainTimeF,MainTimeT,MainCost,MainReason,Content,PubDate";
	}
}
