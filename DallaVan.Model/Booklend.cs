/*
 * Plain record of seven public fields, listed in order by allFields. LendDate and BackDate are
 * unparsed strings, while PubDate is a DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Booklend
	{
		public int Sid ;
		public int UserSid ;
		public int BookSid ;
		public string LendDate ;
		public string BackDate ;
		public string Content ;
		public DateTime PubDate ;
		 public string allFields = "Sid,UserSid,BookSid,LendDate,BackDate,Content,PubDate";
	}
}
