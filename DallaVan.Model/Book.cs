/*
 * Plain record of thirteen public fields, listed in order by allFields. PublishDate, Num and Price
 * are strings, so any numeric or date use needs parsing outside this class. Only PubDate is a
 * DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Book
	{
		public int Sid ;
		public string Name ;
		public string Card ;
		public int TypeSid ;
		public string Author ;
		public string Isbn ;
		public string PublishOrg ;
		public string PublishDate ;
		public string Num ;
		public string Price ;
		public string Content ;
		public int UserSid ;
		public DateTime PubDate ;
		 public string allFields = "Sid,Name,Card,TypeSid,Author,Isbn,PublishOrg,PublishDate,Num,Price,Content,UserSid,PubDate";
	}
}
