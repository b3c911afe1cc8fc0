/*
 * Plain record of seven public fields, listed in order by allFields, with ComDay and PubDate both
 * typed as DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Daycomplete
	{
		public int Sid ;
		public DateTime ComDay ;
		public string Title ;
		public string Content ;
		public int Type ;
		public int UserSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,ComDay,Title,Content,Type,UserSid,PubDate";
	}
}
