using DallaVan.DAL;
using DallaVan.Lib;
using DallaVan.Model;
using System;
using System.Data;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务逻辑层:CarmaintenBLL
	/// </summary>
	public class CarmaintenBLL : BaseBusiness
	{
		/// <summary>
		/// The DAL instance is built in each constructor from the operator the base class holds, so
		/// it is null only after Dispose.
		/// </summary>
		private DallaVan.DAL.CarmaintenDAL db  = null;

		/// <summary>
		/// 默认构造方法
		/// </summary>
		/// <param name="page">Web控制页面</param>
		public CarmaintenBLL(System.Web.UI.Page page) : base(page) 
		{
			// This runs after the base constructor, so curDBOperater is already set up from the
			// page when the DAL is built.
			db = new DallaVan.DAL.CarmaintenDAL(curDBOperater);
		}

		/// <summary>
		/// 外部传入数据库操作类构造方法
		/// </summary>
		/// <param name="page">Web控制页面</param>
		/// <param name="oper">DBOperate数据库操作类</param>
		public CarmaintenBLL(System.Web.UI.Page page, DBOperate oper) : base(page,oper)
		{
			// The DAL gets curDBOperater, not oper directly, so it works through whatever operator
			// the base constructor kept from the caller.
			db = new DallaVan.DAL.CarmaintenDAL(curDBOperater);
		}

		/// <summary>
		/// 释放类占用资源
		/// </summary>
		public void Dispose()
		{
			// The base is released first, then the DAL reference is dropped; no call is made on
			// the DAL itself. This method hides the base Dispose rather than overriding it, so a
			// call through a BaseBusiness reference runs only the base version.
			base.Dispose();
			if (db != null) {
				db = null;
			} 
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="detail">Carmainten 详细实体</param>
		public bool Add(Carmainten detail)
		{
			bool result = false;
			try
			{
				// Returns whatever the DAL reports; exceptions from the DAL reach the caller.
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
		/// <param name="detail">Carmainten 详细实体</param>
		public bool Edit(Carmainten detail)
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
				// A Sid with no matching row is left to the DAL to report through the returned
				// flag.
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
		public Carmainten Get(int Sid)
		{
			Carmainten result = null;
			try
			{
				// The result stays null when the DAL returns none, so callers must check before
				// use.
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
			// Both DBFieldList and DBTable must be set before CommonGetList, which builds the
			// query from them; the column order here is the order of the returned DataTable.
			DBFieldList = "Sid,CarSid,TypeSid,UserSid,MainTimeF,MainTimeT,MainCost,MainReason,Content,PubDate";
			DBTable = "CarMainten";
			return CommonGetList();
		}

		/// <summary>
		/// Sid
		/// </summary>
		/// <param name="Sid"></param>
		public void QuerySid(int Sid)
		{
			// An int is placed straight into the text, so this is an exact match; calling another
			// Query method assigns Filter again.
			Filter="Sid= "+Sid;
		}

		/// <summary>
		/// CarSid
		/// </summary>
		/// <param name="CarSid"></param>
		public void QueryCarSid(int CarSid)
		{
			Filter="CarSid= "+CarSid;
		}

		/// <summary>
		/// TypeSid
		/// </summary>
		/// <param name="TypeSid"></param>
		public void QueryTypeSid(int TypeSid)
		{
			Filter="TypeSid= "+TypeSid;
		}

		/// <summary>
		/// UserSid
		/// </summary>
		/// <param name="UserSid"></param>
		public void QueryUserSid(string UserSid)
		{
			// A null or all-blank value leaves Filter as it was, so an empty search box adds no
			// condition. Otherwise the match is a substring: "12" also matches "3120".
			if (UserSid != null && UserSid.Trim() != "") 
				Filter = "UserSid like '%"+DallaVan.Lib.StringUtils.ToSQL(UserSid)+"%'";
		}

		/// <summary>
		/// MainTimeF
		/// </summary>
		/// <param name="MainTimeF"></param>
		public void QueryMainTimeF(string MainTimeF)
		{
			if (MainTimeF != null && MainTimeF.Trim() != "") 
				Filter = "MainTimeF like '%"+DallaVan.Lib.StringUtils.ToSQL(MainTimeF)+"%'";
		}

		/// <summary>
		/// MainTimeT
		/// </summary>
		/// <param name="MainTimeT"></param>
		public void QueryMainTimeT(string MainTimeT)
		{
			if (MainTimeT != null && MainTimeT.Trim() != "") 
				Filter = "MainTimeT like '%"+DallaVan.Lib.StringUtils.ToSQL(MainTimeT)+"%'";
		}

		/// <summary>
		/// MainCost
		/// </summary>
		/// <param name="MainCost"></param>
		public void QueryMainCost(string MainCost)
		{
			// The cost is matched as text with LIKE, so "5" matches 50, 500 and 15.
			if (MainCost != null && MainCost.Trim() != "") 
				Filter = "MainCost like '%"+DallaVan.Lib.StringUtils.ToSQL(MainCost)+"%'";
		}

		/// <summary>
		/// MainReason
		/// </summary>
		/// <param name="MainReason"></param>
		public void QueryMainReason(string MainReason)
		{
			if (MainReason != null && MainReason.Trim() != "") 
				Filter = "MainReason like '%"+DallaVan.Lib.StringUtils.ToSQL(MainReason)+"%'";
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
		/// PubDate
		/// </summary>
		/// <param name="PubDate"></param>
		public void QueryPubDate(DateTime PubDate)
		{
			Filter="PubDate= '"+PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
	}
}
