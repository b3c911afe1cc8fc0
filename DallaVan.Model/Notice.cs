/*
 * Plain record of nine public fields, listed in order by allFields. Attachment is a single string.
 * IsAll and IsAwoke are unchecked ints.
 */
using System;

namespace DallaVan.Model
{
	public class Notice
	{
		public int Sid ;
		public string Title ;
		public int Type ;
		public string Content ;
		public string Attachment ;
		public int IsAll ;
		public int SendSid ;
		public int IsAwoke ;
		public DateTime Pubdate ;
		 public string allFields = "Sid,Title,Type,Content,Attachment,IsAll,SendSid,IsAwoke,Pubdate";
	}
}
