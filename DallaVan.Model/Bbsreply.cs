/*
 * Plain record of seven public fields, listed in order by allFields. ReplyTime is a DateTime that
 * stays DateTime.MinValue until it is set.
 */
using System;

namespace DallaVan.Model
{
	public class Bbsreply
	{
		public int Sid ;
		public int ItemSid ;
		public string Title ;
		public string Content ;
		public int ReplySid ;
		public DateTime ReplyTime ;
		public string ReplyIp ;
		 public string allFields = "Sid,ItemSid,Title,Content,ReplySid,ReplyTime,ReplyIp";
	}
}
