using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类NetfontBLL 的摘要说明。
	/// </summary>
	public class NetfontBLL : BaseBusiness
	{
		/// <summary>
		/// Created from curDBOperater after the base constructor has run.
		/// </summary>
		NetfontDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public NetfontBLL(System.Web.UI.Page page):base(page)
		{
			db = new NetfontDAL(curDBOperater);
		}
		/// <summary>
		/// Shares the supplied operator with the caller.
		/// </summary>
		public NetfontBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new NetfontDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released before the data object reference is cleared.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Netfont detail)
		{
			// False means the data object reported failure. Thrown errors still reach the caller.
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
		public bool Edit(Model.Netfont detail)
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
		public Model.Netfont Get(int Sid)
		{
			// Null if no row matches.
			Model.Netfont ret = null;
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
			// Set before CommonGetList because it reads both values.
			DBFieldList = "Sid,Name,Des,Type";
			DBTable = "NetFont";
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
			// Null or blank names set no filter, and the existing one stays.
			if ((Name != null) && (Name.Trim() != ""))
				this.Filter = "Name like '%"+StringUtils.ToSQL(Name)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Des">所指定的记录</param>
		public void QueryDes(string Des)
		{
			// The text goes through StringUtils.ToSQL inside a %...% contains pattern.
			if ((Des != null) && (Des.Trim() != ""))
				this.Filter = "Des like '%"+StringUtils.ToSQL(Des)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Type">所指定的记录</param>
		public void QueryType(int Type)
		{
			// Always applied. 0 yields "Type= 0".
			this.Filter = "Type= "+Type;
		}
		
	}
}
