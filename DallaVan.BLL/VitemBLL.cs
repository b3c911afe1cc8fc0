using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类VitemBLL 的摘要说明。
	/// </summary>
	public class VitemBLL : BaseBusiness
	{
		/// <summary>
		/// Never read inside this class.
		/// </summary>
		private string MODULE_NAME = "____";
		VitemDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public VitemBLL(System.Web.UI.Page page):base(page)
		{
			// curDBOperater comes from the base constructor, which has already run at this point.
			db = new VitemDAL(curDBOperater);
		}
		/// <summary>
		/// Shares the caller's operator rather than using one of its own.
		/// </summary>
		public VitemBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new VitemDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the data object reference is dropped.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Vitem detail)
		{
			// Stays false unless the data object succeeds. Errors propagate to the caller.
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
		public bool Edit(Model.Vitem detail)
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
		public Model.Vitem Get(int Sid)
		{
			// Null if no item matches Sid.
			Model.Vitem ret = null;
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
			// CommonGetList reads these, so they must be assigned first.
			DBFieldList = "Sid,Name,InfoSid,VCount";
			DBTable = "VItem";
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
			// A whitespace-only name sets no condition and keeps the earlier Filter.
			if ((Name != null) && (Name.Trim() != ""))
				this.Filter = "Name like '%"+StringUtils.ToSQL(Name)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="InfoSid">所指定的记录</param>
		public void QueryInfoSid(int InfoSid)
		{
			// Always set. 0 gives the condition "InfoSid= 0".
			this.Filter = "InfoSid= "+InfoSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="VCount">所指定的记录</param>
		public void QueryVCount(int VCount)
		{
			// An exact-count match, e.g. 5 gives "VCount= 5".
			this.Filter = "VCount= "+VCount;
		}
		
	}
}
