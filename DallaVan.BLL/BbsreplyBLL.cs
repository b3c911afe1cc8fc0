/*
 * Gives pages the add, edit, delete, get and list operations for BbsReply records through a
 * BbsreplyDAL built over the inherited curDBOperater. The CRUD methods pass each call straight to
 * the DAL and let its exceptions propagate. The Query methods only write a condition into the
 * inherited Filter. GetList fixes the seven column names and the table before handing off to
 * base.CommonGetList. Dispose clears the DAL, so CRUD calls must come before it.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	using System.Globalization;
	
	public class BbsreplyBLL:BaseBusiness	
	{
		
		public BbsreplyBLL(Page page):base(page)
		{
			// The base constructor has already run here, so curDBOperater is ready when the DAL is
			// created.
			db=new BbsreplyDAL(curDBOperater);	
		}
		public BbsreplyBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new BbsreplyDAL(curDBOperater);	
		}
		private BbsreplyDAL db=null;
		/// <summary>
		/// Hides the base Dispose. Once db is nulled, any later CRUD call on this object throws
		/// NullReferenceException.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		#region CRUD方法
		
		/// <summary>
		/// 增加新记录
		/// </summary>
		/// <param name=''>Bbsreply</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Bbsreply detail)
		{
			bool ret=false;
			try{
				// Any DAL exception is rethrown, so false comes back only when the DAL reports
				// false.
				ret= db.Add(detail);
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
		/// <param name=''>Bbsreply</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Bbsreply detail)
		{
			bool ret =false;
			try{
				ret= db.Edit(detail);				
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
		/// <returns>true  成功  false  失败</returns>
		public bool Delete(int Sid)
		{
			bool ret=false;
			try{
				ret= db.Delete(Sid);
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
		/// 显示一条记录
		/// </summary>
		/// <returns>Bbsreply:记录， 如果没有找到，则为null</returns>
		public Bbsreply Get(int Sid)
		{
			Bbsreply ret=null;
			try{
				// A lookup exception propagates. The null default reaches the caller only when the
				// DAL returns null.
				ret= db.Get(Sid);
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
		
		#endregion
		
		
		/// <returns>符合条件的记录的DataTable 表格</returns>
		 public new DataTable GetList()
		 {
			// The column list and table are set on every call, so they always match BbsReply
			// whatever was set before.
			this.DBFieldList="Sid,ItemSid,Title,Content,ReplySid,ReplyTime,ReplyIp";
			this.DBTable="BbsReply";
			return base.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			this.Filter="Sid= "+Sid;
		}

		public void QueryItemSid(int ItemSid)
		{
			// Numeric filters are always written, even for 0. For example, ItemSid 12 gives
			// "ItemSid= 12".
			this.Filter="ItemSid= "+ItemSid;
		}

		public void QueryTitle(string Title)
		{
			if(Title !=null&&Title.Trim()!="")
			{
				// Null or whitespace-only input leaves Filter untouched. The untrimmed value goes
				// through StringUtils.ToSQL and is wrapped in % wildcards, so " re " matches only
				// text containing those spaces.
				this.Filter="Title like '%"+StringUtils.ToSQL(Title)+"%'";	
			}
		}

		public void QueryContent(string Content)
		{
			if(Content !=null&&Content.Trim()!="")
			{
				this.Filter="Content like '%"+StringUtils.ToSQL(Content)+"%'";	
			}
		}

		public void QueryReplySid(int ReplySid)
		{
			this.Filter="ReplySid= "+ReplySid;
		}

		public void QueryReplyTime(DateTime ReplyTime)
		{
			// The DateTime is written as quoted invariant text, so the filter compares against
			// that exact value, time of day included.
			this.Filter="ReplyTime= '"+ReplyTime.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture)+"'";
		}

		public void QueryReplyIp(string ReplyIp)
		{
			if(ReplyIp !=null&&ReplyIp.Trim()!="")
			{
				// Matches any address containing the given text, not only an exact address.
				this.Filter="ReplyIp like '%"+StringUtils.ToSQL(ReplyIp)+"%'";	
			}
		}

		
	}

}
