/*
 * Business wrapper for BookLend rows on BooklendDAL. The CRUD methods hand a Booklend or a Sid to
 * the DAL unchanged, while GetList lists the seven BookLend columns through the inherited
 * CommonGetList. A Query method called beforehand leaves one condition in Filter, and the next
 * Query call replaces it.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class BooklendBLL : BaseBusiness
		{
			private DallaVan.DAL.BooklendDAL db = null;
			public BooklendBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.BooklendDAL(curDBOperater);
			}
			
			public BooklendBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.BooklendDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// Runs base.Dispose before dropping db. After this, any CRUD call on the object fails
			/// on the null DAL.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Booklend对象
			/// </summary>
			/// <param name="detail">Booklend对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Booklend detail)
			{	
				bool blnvalue = false;
				try
				{				
					blnvalue = db.Add(detail);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
				}
				return blnvalue;
			}
			
			/// <summary>
			/// 更新一个新的Booklend对象
			/// </summary>
			/// <param name="detail">Booklend对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Booklend detail)
			{
				bool blnvalue = false;
				try
				{				
						blnvalue = db.Edit(detail);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
				}
				return blnvalue;
			}
			
			/// <summary>
			/// 删除一个Booklend对象
			/// </summary>
			public bool Delete(int Sid)
			{
				bool blnvalue = false;
				try
				{ 
					blnvalue = db.Delete(Sid);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
				}
				return blnvalue;
			}
			/// <summary>
			/// 返回指定的Booklend对象
			/// </summary>
			/// <returns>Booklend detail</returns>
			public Booklend Get(int Sid)
			{
				// Get yields null only when the DAL returns null, since a DAL exception is
				// rethrown.
				Booklend detail  = null;
				try
				{
					detail = db.Get(Sid);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{					
				}
				return detail;
			}
			
			public System.Data.DataTable GetList()
			{
				// The names listed here are the columns set for CommonGetList; Filter is left
				// untouched.
				DBFieldList="Sid,UserSid,BookSid,LendDate,BackDate,Content,PubDate";
				DBTable="BookLend";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryUserSid(int UserSid)
			{
				Filter="UserSid= " + UserSid;
			}
			
			public void QueryBookSid(int BookSid)
			{
				Filter="BookSid= " + BookSid;
			}
			
			public void QueryLendDate(string LendDate)
			{
				// LendDate and BackDate take strings and use a contains-style like match, so part
				// of a stored value can be given.
				if(LendDate != null && LendDate.Trim()!="")
					Filter="LendDate like '%" + DallaVan.Lib.StringUtils.ToSQL(LendDate) + "%'";
			}
			
			public void QueryBackDate(string BackDate)
			{
				if(BackDate != null && BackDate.Trim()!="")
					Filter="BackDate like '%" + DallaVan.Lib.StringUtils.ToSQL(BackDate) + "%'";
			}
			
			public void QueryContent(string Content)
			{
				if(Content != null && Content.Trim()!="")
					Filter="Content like '%" + DallaVan.Lib.StringUtils.ToSQL(Content) + "%'";
			}
			
			public void QueryPubDate(DateTime PubDate)
			{
				// Exact match on a date written as four-digit year, month and day, then 24-hour
				// time with seconds. No culture is passed, so the current thread culture does the
				// formatting.
				Filter="PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
			}
			
		}

}
