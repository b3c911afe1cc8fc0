using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类TaskexecuteBLL 的摘要说明。
	/// </summary>
	public class TaskexecuteBLL : BaseBusiness
	{
		/// <summary>
		/// Bound in the constructor to the operator that the base class prepared.
		/// </summary>
		TaskexecuteDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TaskexecuteBLL(System.Web.UI.Page page):base(page)
		{
			db = new TaskexecuteDAL(curDBOperater);
		}
		/// <summary>
		/// Uses the operator passed in, so this object shares it with the caller.
		/// </summary>
		public TaskexecuteBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new TaskexecuteDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the reference is cleared.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Taskexecute detail)
		{
			// False only reflects the data object's result. Exceptions are rethrown to the caller.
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
		public bool Edit(Model.Taskexecute detail)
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
		public Model.Taskexecute Get(int Sid)
		{
			// Null when no row has this Sid.
			Model.Taskexecute ret = null;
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
			// Must be set before CommonGetList, which builds the select from these values.
			DBFieldList = "Sid,TaskSid,UserSid,IsRead";
			DBTable = "TaskExecute";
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
		/// <param name="TaskSid">所指定的记录</param>
		public void QueryTaskSid(int TaskSid)
		{
			// Numeric conditions are applied unconditionally, including 0.
			this.Filter = "TaskSid= "+TaskSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="UserSid">所指定的记录</param>
		public void QueryUserSid(int UserSid)
		{
			// Produces e.g. "UserSid= 12".
			this.Filter = "UserSid= "+UserSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="IsRead">所指定的记录</param>
		public void QueryIsRead(int IsRead)
		{
			// Passed as a plain integer, e.g. 0 gives "IsRead= 0".
			this.Filter = "IsRead= "+IsRead;
		}
		
	}
}
