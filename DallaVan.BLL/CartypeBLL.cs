using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类CartypeBLL 的摘要说明。
	/// </summary>
	public class CartypeBLL : BaseBusiness
	{
		/// <summary>
		/// Built from the operator that the base constructor set up.
		/// </summary>
		CartypeDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public CartypeBLL(System.Web.UI.Page page):base(page)
		{
			db = new CartypeDAL(curDBOperater);
		}
		/// <summary>
		/// Shares the caller's operator.
		/// </summary>
		public CartypeBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new CartypeDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the data object reference is cleared.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Cartype detail)
		{
			// False only reflects the data object result. Exceptions reach the caller.
			bool ret = false;
			try
			{	
				ret = db.Add(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Edit(Model.Cartype detail)
		{
			bool ret = false;
			try
			{	
				ret = db.Edit(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="Sid">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Delete(int Sid)
		{
			bool ret = false;
			try
			{	
				ret = db.Delete(Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// 获取记录
		/// </summary>
        /// <param name="Sid">所指定的记录</param>
        /// <returns>成功返回记录实体,失败返回null</returns>
		public Model.Cartype Get(int Sid)
		{
			// Null when no car type has this Sid.
			Model.Cartype ret = null;
			try
			{	
				ret = db.Get(Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

	
		/// <summary>
		/// 获取记录集合 
		/// </summary>
		public DataTable GetList()
		{		
			// CommonGetList depends on these being assigned first.
			DBFieldList = "Sid,Name,Content";
			DBTable = "CarType";
			return base.CommonGetList();
		}
		
				
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Sid">所指定的记录</param>
		public void QuerySid(int Sid)
		{
			this.Filter = "Sid= "+Sid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Name">所指定的记录</param>
		public void QueryName(string Name)
		{
			// Null or blank names set no condition and keep the previous Filter.
			if ((Name != null) && (Name.Trim() != ""))
				this.Filter = "Name like '%"+StringUtils.ToSQL(Name)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Content">所指定的记录</param>
		public void QueryContent(string Content)
		{
			// The text is passed through StringUtils.ToSQL and wrapped in % for a contains-match.
			if ((Content != null) && (Content.Trim() != ""))
				this.Filter = "Content like '%"+StringUtils.ToSQL(Content)+"%'";
		}
		
	}
}
