using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类BbscatalogBLL 的摘要说明。
	/// </summary>
	public class BbscatalogBLL : BaseBusiness
	{
		/// <summary>
		/// Created after the base constructor has set curDBOperater.
		/// </summary>
		BbscatalogDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public BbscatalogBLL(System.Web.UI.Page page):base(page)
		{
			db = new BbscatalogDAL(curDBOperater);
		}
		/// <summary>
		/// Reuses the operator supplied by the caller, so work done here shares that operator.
		/// </summary>
		public BbscatalogBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new BbscatalogDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the reference to the data object is dropped.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Bbscatalog detail)
		{
			// False means the data object reported failure. Exceptions are not turned into false;
			// they reach the caller.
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
		public bool Edit(Model.Bbscatalog detail)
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
		public Model.Bbscatalog Get(int Sid)
		{
			// Null when no catalog row exists for Sid.
			Model.Bbscatalog ret = null;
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
			// These two fields must be set before CommonGetList, which builds the query from them.
			DBFieldList = "Sid,Name,Des";
			DBTable = "BbsCatalog";
			return base.CommonGetList();
		}
		
				
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Sid">所指定的记录</param>
		public void QuerySid(int Sid)
		{
			// Always applied, even for 0.
			this.Filter = "Sid= "+Sid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Name">所指定的记录</param>
		public void QueryName(string Name)
		{
			// Blank or null input sets no condition, and the previous Filter is kept.
			if ((Name != null) && (Name.Trim() != ""))
				this.Filter = "Name like '%"+StringUtils.ToSQL(Name)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Des">所指定的记录</param>
		public void QueryDes(string Des)
		{
			// The text is passed through StringUtils.ToSQL and wrapped in % for a contains-match.
			if ((Des != null) && (Des.Trim() != ""))
				this.Filter = "Des like '%"+StringUtils.ToSQL(Des)+"%'";
		}
		
	}
}
