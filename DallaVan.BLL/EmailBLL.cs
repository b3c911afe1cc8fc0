using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类EmailBLL 的摘要说明。
	/// </summary>
	public class EmailBLL : BaseBusiness
	{
		/// <summary>
		/// Kept for parity with the other business classes; this class never reads it.
		/// </summary>
		private string MODULE_NAME = "____";
		/// <summary>
		/// Built in each constructor after the base constructor has set curDBOperater, so it shares
		/// that operator.
		/// </summary>
		EmailDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public EmailBLL(System.Web.UI.Page page):base(page)
		{
			// curDBOperater is already assigned here because the base constructor runs before this
			// body.
			db = new EmailDAL(curDBOperater);
		}
		/// <summary>
		/// This overload passes in an existing operator, so this data object works on the same
		/// operator as the caller.
		/// </summary>
		public EmailBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new EmailDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class releases its resources first; after that this object only drops its
			// reference to the data object.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Email detail)
		{
			// Stays false unless the data object reports success. Exceptions are rethrown rather
			// than turned into false.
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
		/// 添加记录,返回邮件id
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回ID,失败返回0</returns>
		public int AddId(Model.Email detail)
		{
			// 0 is returned only if the data object itself returns 0. Exceptions propagate to the
			// caller.
			int id = 0;
			try
			{	
				id = db.AddId(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return id;
		}

		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Edit(Model.Email detail)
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
		public Model.Email Get(int Sid)
		{
			// Null when the data object finds no record for Sid.
			Model.Email ret = null;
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
			// CommonGetList reads DBFieldList and DBTable, so both must be set before it is
			// called.
			DBFieldList = "Sid,Title,Type,Content,SendTo,CCTo,BCCTo,SendSid,Pubdate,Status";
			DBTable = "Email";
			return base.CommonGetList();
		}
		
				
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Sid">所指定的记录</param>
		public void QuerySid(int Sid)
		{
			// Numeric filters are always applied, including 0 or negative ids.
			this.Filter = "Sid= "+Sid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Title">所指定的记录</param>
		public void QueryTitle(string Title)
		{
			// A null, empty or whitespace-only title leaves Filter untouched, so any earlier
			// condition still applies.
			if ((Title != null) && (Title.Trim() != ""))
				this.Filter = "Title like '%"+StringUtils.ToSQL(Title)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Type">所指定的记录</param>
		public void QueryType(int Type)
		{
			// The value is written into the condition as an unquoted number.
			this.Filter = "Type= "+Type;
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
		/// <param name="SendTo">所指定的记录</param>
		public void QuerySendTo(string SendTo)
		{
			if ((SendTo != null) && (SendTo.Trim() != ""))
				this.Filter = "SendTo like '%"+StringUtils.ToSQL(SendTo)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="CCTo">所指定的记录</param>
		public void QueryCCTo(string CCTo)
		{
			if ((CCTo != null) && (CCTo.Trim() != ""))
				this.Filter = "CCTo like '%"+StringUtils.ToSQL(CCTo)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="BCCTo">所指定的记录</param>
		public void QueryBCCTo(string BCCTo)
		{
			if ((BCCTo != null) && (BCCTo.Trim() != ""))
				this.Filter = "BCCTo like '%"+StringUtils.ToSQL(BCCTo)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="SendSid">所指定的记录</param>
		public void QuerySendSid(int SendSid)
		{
			this.Filter = "SendSid= "+SendSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Pubdate">所指定的记录</param>
		public void QueryPubdate(DateTime Pubdate)
		{
			this.Filter = "Pubdate= '"+Pubdate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Status">所指定的记录</param>
		public void QueryStatus(int Status)
		{
			// Each Query method assigns Filter. How it combines with an earlier condition depends
			// on the Filter setter in BaseBusiness.
			this.Filter = "Status= "+Status;
		}
		
	}
}
