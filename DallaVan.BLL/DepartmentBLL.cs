using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类DepartmentBLL 的摘要说明。
	/// </summary>
	public class DepartmentBLL : BaseBusiness
	{
		/// <summary>
		/// Never read inside this class.
		/// </summary>
		private string MODULE_NAME = "____";
		/// <summary>
		/// Named DAL here; this is the only data object the class calls.
		/// </summary>
		DepartmentDAL DAL = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public DepartmentBLL(System.Web.UI.Page page):base(page)
		{
			// curDBOperater is ready because the base constructor has already run.
			DAL = new DepartmentDAL(curDBOperater);
        }
        /// <summary>
        /// Shares the caller's operator.
        /// </summary>
        public DepartmentBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			DAL = new DepartmentDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the DAL reference is cleared.
			base.Dispose();
			if (DAL != null)
				DAL = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Department detail)
		{
			// Stays false unless the data object succeeds. Exceptions reach the caller.
			bool ret = false;
			try
			{	
				ret = DAL.Add(detail);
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
		public bool Edit(Model.Department detail)
		{
			bool ret = false;
			try
			{	
				ret = DAL.Edit(detail);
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
				ret = DAL.Delete(Sid);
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
		public Model.Department Get(int Sid)
		{
			// Null when no department has this Sid.
			Model.Department ret = null;
			try
			{	
				ret = DAL.Get(Sid);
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
			// Both must be assigned before CommonGetList is called.
			DBFieldList = "Sid,Name,Des,DepParent";
			DBTable = "Department";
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
			// Blank names leave Filter unchanged.
			if ((Name != null) && (Name.Trim() != ""))
				this.Filter = "Name like '%"+StringUtils.ToSQL(Name)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Des">所指定的记录</param>
		public void QueryDes(string Des)
		{
			if ((Des != null) && (Des.Trim() != ""))
				this.Filter = "Des like '%"+StringUtils.ToSQL(Des)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="DepParent">所指定的记录</param>
		public void QueryDepParent(int DepParent)
		{
			// Always set. 0 yields "DepParent= 0".
			this.Filter = "DepParent= "+DepParent;
		}
		
	}
}
