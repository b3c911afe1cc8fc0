/*
 * Plain record of eight public fields, listed in order by allFields. AllowRemark is an unchecked
 * int.
 */
using System;

namespace DallaVan.Model
{
	public class News
	{
		public int Sid ;
		public string Title ;
		public int TypeSid ;
		public string KeyWord ;
		public string Content ;
		public int AllowRemark ;
		public int UserSid ;
		public DateTime Pubdate ;
		 public string allFields = "Sid,Title,TypeSid,KeyWord,Content,AllowRemark,UserSid,Pubdate";
	}
}
