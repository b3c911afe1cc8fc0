using DallaVan.DAL;
using DallaVan.Lib;
using DallaVan.Model;
using System;
using System.Data;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务逻辑层:CarBLL
	/// </summary>
	public class CarBLL : BaseBusiness
	{
		private DallaVan.DAL.CarDAL db  = null;

		/// <summary>
		/// 默认构造方法
		/// </summary>
		/// <param name="page">Web控制页面</param>
		public CarBLL(System.Web.UI.Page page) : base(page) 
		{
			// This runs after the base constructor, so curDBOperater is already available for the
			// DAL.
			db = new DallaVan.DAL.CarDAL(curDBOperater);
		}

		/// <summary>
		/// 外部传入数据库操作类构造方法
		/// </summary>
		/// <param name="page">Web控制页面</param>
		/// <param name="oper">DBOperate数据库操作类</param>
		public CarBLL(System.Web.UI.Page page, DBOperate oper) : base(page,oper)
		{
			// The DAL is given curDBOperater rather than oper, so it shares the operator that the
			// base constructor kept.
			db = new DallaVan.DAL.CarDAL(curDBOperater);
		}

		/// <summary>
		/// 释放类占用资源
		/// </summary>
		public void Dispose()
		{
			// The base is released first, then the reference is dropped. Because this hides rather
			// than overrides the base Dispose, only a call made through a CarBLL reference runs
			// it.
			base.Dispose();
			if (db != null) {
				db = null;
			} 
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="detail">Car 详细实体</param>
		public bool Add(Car detail)
		{
			bool result = false;
			try
			{
				result = db.Add(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return result;
		}
		
		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="detail">Car 详细实体</param>
		public bool Edit(Car detail)
		{
			bool result = false;
			try
			{
				result = db.Edit(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return result;
		}
		
		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="Sid"></param>
		public bool Delete(int Sid)
		{
			bool result = false;
			try
			{
				result = db.Delete(Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return result;
		}
		
		/// <summary>
		/// 加载单个数据
		/// </summary>
		/// <param name="Sid"></param>
		public Car Get(int Sid)
		{
			Car result = null;
			try
			{
				// The result stays null when no row is found, so callers must check before use.
				result = db.Get(Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			return result;
		}
		
		/// <summary>
		/// 获取列表数据
		/// </summary>
		public DataTable GetList()
		{
			// Set before CommonGetList, which reads DBFieldList and DBTable; the column order here
			// fixes the order of the DataTable columns.
			DBFieldList = "Sid,Name,Num,TypeSid,Xinghao,Jihao,Quantity,Driver,Oil,BuyCost,BuyDate,Content,Pic,PubDate";
			DBTable = "Car";
			return CommonGetList();
		}

		/// <summary>
		/// Sid
		/// </summary>
		/// <param name="Sid"></param>
		public void QuerySid(int Sid)
		{
			// An exact int match; each Query call assigns Filter again.
			Filter="Sid= "+Sid;
		}

		/// <summary>
		/// Name
		/// </summary>
		/// <param name="Name"></param>
		public void QueryName(string Name)
		{
			// Null or blank input leaves Filter unchanged; otherwise any name containing the text
			// matches.
			if (Name != null && Name.Trim() != "") 
				Filter = "Name like '%"+DallaVan.Lib.StringUtils.ToSQL(Name)+"%'";
		}

		/// <summary>
		/// Num
		/// </summary>
		/// <param name="Num"></param>
		public void QueryNum(string Num)
		{
			if (Num != null && Num.Trim() != "") 
				Filter = "Num like '%"+DallaVan.Lib.StringUtils.ToSQL(Num)+"%'";
		}

		/// <summary>
		/// TypeSid
		/// </summary>
		/// <param name="TypeSid"></param>
		public void QueryTypeSid(int TypeSid)
		{
			// Always assigns Filter, even for 0.
			Filter="TypeSid= "+TypeSid;
		}

		/// <summary>
		/// Xinghao
		/// </summary>
		/// <param name="Xinghao"></param>
		public void QueryXinghao(string Xinghao)
		{
			if (Xinghao != null && Xinghao.Trim() != "") 
				Filter = "Xinghao like '%"+DallaVan.Lib.StringUtils.ToSQL(Xinghao)+"%'";
		}

		/// <summary>
		/// Jihao
		/// </summary>
		/// <param name="Jihao"></param>
		public void QueryJihao(string Jihao)
		{
			if (Jihao != null && Jihao.Trim() != "") 
				Filter = "Jihao like '%"+DallaVan.Lib.StringUtils.ToSQL(Jihao)+"%'";
		}

		/// <summary>
		/// Quantity
		/// </summary>
		/// <param name="Quantity"></param>
		public void QueryQuantity(string Quantity)
		{
			// Matched as text with LIKE, so "1" matches 1, 10 and 21.
			if (Quantity != null && Quantity.Trim() != "") 
				Filter = "Quantity like '%"+DallaVan.Lib.StringUtils.ToSQL(Quantity)+"%'";
		}

		/// <summary>
		/// Driver
		/// </summary>
		/// <param name="Driver"></param>
		public void QueryDriver(string Driver)
		{
			if (Driver != null && Driver.Trim() != "") 
				Filter = "Driver like '%"+DallaVan.Lib.StringUtils.ToSQL(Driver)+"%'";
		}

		/// <summary>
		/// Oil
		/// </summary>
		/// <param name="Oil"></param>
		public void QueryOil(string Oil)
		{
			if (Oil != null && Oil.Trim() != "") 
				Filter = "Oil like '%"+DallaVan.Lib.StringUtils.ToSQL(Oil)+"%'";
		}

		/// <summary>
		/// BuyCost
		/// </summary>
		/// <param name="BuyCost"></param>
		public void QueryBuyCost(string BuyCost)
		{
			// The cost is compared as text, so "8" matches 800 and 18.
			if (BuyCost != null && BuyCost.Trim() != "") 
				Filter = "BuyCost like '%"+DallaVan.Lib.StringUtils.ToSQL(BuyCost)+"%'";
		}

		/// <summary>
		/// BuyDate
		/// </summary>
		/// <param name="BuyDate"></param>
		public void QueryBuyDate(string BuyDate)
		{
			// The date is matched as a text fragment, so the result depends on how the column
			// renders as text.
			if (BuyDate != null && BuyDate.Trim() != "") 
				Filter = "BuyDate like '%"+DallaVan.Lib.StringUtils.ToSQL(BuyDate)+"%'";
		}

		/// <summary>
		/// Content
		/// </summary>
		/// <param name="Content"></param>
		public void QueryContent(string Content)
		{
			if (Content != null && Content.Trim() != "") 
				Filter = "Content like '%"+DallaVan.Lib.StringUtils.ToSQL(Content)+"%'";
		}

		/// <summary>
		/// Pic
		/// </summary>
		/// <param name="Pic"></param>
		public void QueryPic(string Pic)
		{
			if (Pic != null && Pic.Trim() != "") 
				Filter = "Pic like '%"+DallaVan.Lib.StringUtils.ToSQL(Pic)+"%'";
		}

		/// <summary>
		/// PubDate
		/// </summary>
		/// <param name="PubDate"></param>
		public void QueryPubDate(DateTime PubDate)
		{
			Filter="PubDate= '"+PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
	}
}
