/*
 * Plain record of fourteen public fields, listed in order by allFields. Cost, date and quantity
 * values are kept as strings that nothing here validates. Only Sid, TypeSid and PubDate are typed.
 */
using System;

namespace DallaVan.Model
{
	public class Car
	{
		public int Sid ;
		public string Name ;
		public string Num ;
		public int TypeSid ;
		public string Xinghao ;
		public string Jihao ;
		public string Quantity ;
		public string Driver ;
		public string Oil ;
		public string BuyCost ;
		public string BuyDate ;
		public string Content ;
		public string Pic ;
		public DateTime PubDate ;
		 public string allFields = "Sid,Name,Num,TypeSid,Xinghao,Jihao,Quantity,Driver,Oil,BuyCost,BuyDate,Content,Pic,PubDate";
	}
}
