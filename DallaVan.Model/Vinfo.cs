/*
 * Plain record of fifteen public fields, listed in order by allFields. BeginDate and EndDate are
 * strings with no order check, and SendTo is a single string. SelType, AllowAnony, AllowSee,
 * IsAll, IsAwoke and IsActive are bare ints.
 */
using System;

namespace DallaVan.Model
{
	public class Vinfo
	{
		public int Sid ;
		public string Name ;
		public int TypeSid ;
		public string Content ;
		public int SelType ;
		public int AllowAnony ;
		public int AllowSee ;
		public string BeginDate ;
		public string EndDate ;
		public int IsAll ;
		public string SendTo ;
		public int SenderSid ;
		public int IsAwoke ;
		public DateTime Pubdate ;
		public int IsActive ;
		 public string allFields = "Sid,Name,TypeSid,Content,SelType,AllowAnony,AllowSee,BeginDate,EndDate,IsAll,SendTo,SenderSid,IsAwoke,Pubdate,IsActive";
	}
}
