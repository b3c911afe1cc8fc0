/*
 * Gives pages the add, edit, delete, get and list operations for Notice records through a
 * NoticeDAL built over the inherited curDBOperater. The CRUD methods, including AddId, forward to
 * the DAL and rethrow its exceptions. Query methods set the inherited Filter. Text fields get
 * wildcard matches, int fields get equality, and Pubdate gets a quoted exact value. GetList names
 * the nine columns and the Notice table before calling base.CommonGetList. Dispose nulls the DAL,
 * so it ends CRUD use.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class NoticeBLL:BaseBusiness	
	{
		
		public NoticeBLL(Page page):base(page)
		{
			// The base constructor has already set curDBOperater when the DAL is built from it.
			db=new NoticeDAL(curDBOperater);	
		}
		public NoticeBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new NoticeDAL(curDBOperater);	
		}
		private NoticeDAL db=null;
        private string MODULE_NAME = "公告";
        /// <summary>
        /// Hides the base Dispose. Every CRUD method dereferences db, so each would throw
        /// NullReferenceException afterwards.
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
		/// <param name=''>Notice</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Notice detail)
		{
			bool ret=false;
			try{
				// The catch rethrows, so the false default surfaces only when the DAL returns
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
		/// 增加新记录
		/// </summary>
		/// <param name=''>Notice</param>
		/// <returns>自增id</returns>
		public int AddId(Notice detail)
		{
			int ret=0;
			try{
				// Returns the DAL's int result unchanged. The 0 default reaches the caller only if
				// the DAL itself returns 0, because exceptions are rethrown.
				ret= db.AddId(detail);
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
		/// <param name=''>Notice</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Notice detail)
		{
			bool ret =false;
			try{
				// Forwards the whole record to the DAL. The result is the DAL's own boolean.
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
		/// <returns>Notice:记录， 如果没有找到，则为null</returns>
		public Notice Get(int Sid)
		{
			Notice ret=null;
			try{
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
			// Reassigned on every call, so the list always reads these nine Notice columns.
			this.DBFieldList="Sid,Title,Type,Content,Attachment,IsAll,SendSid,IsAwoke,Pubdate";
			this.DBTable="Notice";
			return base.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			this.Filter="Sid= "+Sid;
		}

		public void QueryTitle(string Title)
		{
			if(Title !=null&&Title.Trim()!="")
			{
				// Null or whitespace-only titles leave Filter unchanged. Otherwise the untrimmed
				// text passes through StringUtils.ToSQL and is matched anywhere in the title.
				this.Filter="Title like '%"+StringUtils.ToSQL(Title)+"%'";	
			}
		}

		public void QueryType(int Type)
		{
			this.Filter="Type= "+Type;
		}

		public void QueryContent(string Content)
		{
			if(Content !=null&&Content.Trim()!="")
			{
				this.Filter="Content like '%"+StringUtils.ToSQL(Content)+"%'";	
			}
		}

		public void QueryAttachment(string Attachment)
		{
			if(Attachment !=null&&Attachment.Trim()!="")
			{
				// Attachment is matched as a substring, so part of a stored value is enough to
				// match.
				this.Filter="Attachment like '%"+StringUtils.ToSQL(Attachment)+"%'";	
			}
		}

		public void QueryIsAll(int IsAll)
		{
			this.Filter="IsAll= "+IsAll;
		}

		public void QuerySendSid(int SendSid)
		{
			this.Filter="SendSid= "+SendSid;
		}

		public void QueryIsAwoke(int IsAwoke)
		{
			// Int flags are written as given with no range check. For example, 1 gives "IsAwoke=
			// 1".
			this.Filter="IsAwoke= "+IsAwoke;
		}

		public void QueryPubdate(DateTime Pubdate)
		{
			// Pubdate is compared as a quoted, culture-invariant date text that includes the time part.
			this.Filter="Pubdate= '"+Pubdate.ToString("yyyy-MM-dd HH:mm:ss",System.Globalization.CultureInfo.InvariantCulture)+"'";
		}

		
	}

}
