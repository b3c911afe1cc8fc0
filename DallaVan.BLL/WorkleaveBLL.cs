using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类WorkleaveBLL 的摘要说明。
	/// </summary>
	public class WorkleaveBLL : BaseBusiness
	{
		/// <summary>
		/// Created after the base constructor has set curDBOperater.
		/// </summary>
		WorkleaveDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public WorkleaveBLL(System.Web.UI.Page page):base(page)
		{
			db = new WorkleaveDAL(curDBOperater);
		}
		/// <summary>
		/// Works on the operator supplied by the caller.
		/// </summary>
		public WorkleaveBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new WorkleaveDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the reference is dropped.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Workleave detail)
		{
			// False means the data object reported failure. Thrown errors propagate.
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
		public bool Edit(Model.Workleave detail)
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
		public Model.Workleave Get(int Sid)
		{
			// Null if no leave record matches Sid.
			Model.Workleave ret = null;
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
			// Set before CommonGetList, which reads both values.
			DBFieldList = "Sid,FromTime,ToTime,Content,UserSid,ApproveSid,PubDate";
			DBTable = "WorkLeave";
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
		/// <param name="FromTime">所指定的记录</param>
		public void QueryFromTime(string FromTime)
		{
			// FromTime is matched as text with a contains pattern, not compared as a time. For
			// example, "09" matches any value containing "09". Blank input adds nothing.
			if ((FromTime != null) && (FromTime.Trim() != ""))
				this.Filter = "FromTime like '%"+StringUtils.ToSQL(FromTime)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="ToTime">所指定的记录</param>
		public void QueryToTime(string ToTime)
		{
			// Same text contains-match as FromTime.
			if ((ToTime != null) && (ToTime.Trim() != ""))
				this.Filter = "ToTime like '%"+StringUtils.ToSQL(ToTime)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Content">所指定的记录</param>
		public void QueryContent(string Content)
		{
			if ((Content != null) && (Content.Trim() != ""))
				this.Filter = "Content like '%"+StringUtils.ToSQL(Content)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="UserSid">所指定的记录</param>
		public void QueryUserSid(int UserSid)
		{
			// Always applied, including 0.
			this.Filter = "UserSid= "+UserSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="ApproveSid">所指定的记录</param>
		public void QueryApproveSid(int ApproveSid)
		{
			// Produces e.g. "ApproveSid= 3".
			this.Filter = "ApproveSid= "+ApproveSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="PubDate">所指定的记录</param>
		public void QueryPubDate(DateTime PubDate)
		{
			this.Filter = "PubDate= '"+PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
		
	}
}
