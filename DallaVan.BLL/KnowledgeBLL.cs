using DallaVan.DAL;
using DallaVan.Lib;
using DallaVan.Model;
using System;
using System.Data;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务逻辑层:KnowledgeBLL
	/// </summary>
	public class KnowledgeBLL : BaseBusiness
	{
		/// <summary>
		/// This field is not read anywhere in this class.
		/// </summary>
		private string MODULE_NAME = "____";
		private DallaVan.DAL.KnowledgeDAL db  = null;

		/// <summary>
		/// 默认构造方法
		/// </summary>
		/// <param name="page">Web控制页面</param>
		public KnowledgeBLL(System.Web.UI.Page page) : base(page) 
		{
			// This runs after the base constructor, so curDBOperater is already set when the DAL
			// is built.
			db = new DallaVan.DAL.KnowledgeDAL(curDBOperater);
		}

		/// <summary>
		/// 外部传入数据库操作类构造方法
		/// </summary>
		/// <param name="page">Web控制页面</param>
		/// <param name="oper">DBOperate数据库操作类</param>
		public KnowledgeBLL(System.Web.UI.Page page, DBOperate oper) : base(page,oper)
		{
			// The DAL is given curDBOperater rather than oper, so it uses the operator the base
			// constructor kept.
			db = new DallaVan.DAL.KnowledgeDAL(curDBOperater);
		}

		/// <summary>
		/// 释放类占用资源
		/// </summary>
		public void Dispose()
		{
			// The base is released before the DAL reference is cleared. This hides the base
			// Dispose instead of overriding it, so a call through a BaseBusiness reference skips
			// this body.
			base.Dispose();
			if (db != null) {
				db = null;
			} 
		}

		/// <summary>
		/// 新增数据
		/// </summary>
		/// <param name="detail">Knowledge 详细实体</param>
		public bool Add(Knowledge detail)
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
		/// <param name="detail">Knowledge 详细实体</param>
		public bool Edit(Knowledge detail)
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
		public Knowledge Get(int Sid)
		{
			Knowledge result = null;
			try
			{
				// The result stays null when the DAL returns none.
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
			// These must be set before CommonGetList, which reads them; only these three columns
			// come back.
			DBFieldList = "Sid,Name,Type";
			DBTable = "Knowledge";
			return CommonGetList();
		}

		/// <summary>
		/// Sid
		/// </summary>
		/// <param name="Sid"></param>
		public void QuerySid(int Sid)
		{
			// Each Query method assigns Filter directly.
			Filter="Sid= "+Sid;
		}

		/// <summary>
		/// Name
		/// </summary>
		/// <param name="Name"></param>
		public void QueryName(string Name)
		{
			// Null or blank input leaves Filter unchanged. Otherwise this is a substring match:
			// "net" matches "network" and "dotnet".
			if (Name != null && Name.Trim() != "") 
				Filter = "Name like '%"+DallaVan.Lib.StringUtils.ToSQL(Name)+"%'";
		}

		/// <summary>
		/// Type
		/// </summary>
		/// <param name="Type"></param>
		public void QueryType(int Type)
		{
			// Type is an int, so this is an exact match and always adds to Filter, even for 0.
			Filter="Type= "+Type;
		}
	}
}
