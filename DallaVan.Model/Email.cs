/*
 * Plain record of ten public fields, listed in order by allFields. SendTo, CCTo and BCCTo each
 * hold a single string, and nothing here splits them. Status is an unchecked int.
 */
using System;

namespace DallaVan.Model
{
	public class Email
	{
		public int Sid ;
		public string Title ;
		public int Type ;
		public string Content ;
		public string SendTo ;
		public string CCTo ;
		public string BCCTo ;
		public int SendSid ;
		public DateTime Pubdate ;
		public int Status ;
		 public string allFields = "Sid,Title,Type,Content,SendTo,CCTo,BCCTo,SendSid,Pubdate,Status";
	}
}
