/*
 * Plain record of eleven public fields, listed in order by allFields. FromUser and ToUser are
 * strings, not ints. PubTime is the only DateTime.
 */
using System;

namespace DallaVan.Model
{
	public class Netchat
	{
		public int Sid ;
		public string FromUser ;
		public string ToUser ;
		public string Content ;
		public string Act ;
		public string Face ;
		public string Font ;
		public string Color ;
		public int IsPublic ;
		public int BoardSid ;
		public DateTime PubTime ;
		 public string allFields = "Sid,FromUser,ToUser,Content,Act,Face,Font,Color,IsPublic,BoardSid,PubTime";
	}
}
