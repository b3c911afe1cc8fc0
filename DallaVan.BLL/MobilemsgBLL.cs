/*
 * Business wrapper for MobileMsg rows on MobilemsgDAL. CRUD calls pass straight to the DAL. Each
 * Query method overwrites Filter with one condition, and GetList then sets the six MobileMsg
 * columns and the table before calling the inherited CommonGetList.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class MobilemsgBLL : BaseBusiness
		{
			private DallaVan.DAL.MobilemsgDAL db = null;
			public MobilemsgBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.MobilemsgDAL(curDBOperater);
			}
			
			public MobilemsgBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.MobilemsgDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// Hides the base Dispose with new. Because db becomes null, this object cannot be used
			/// for CRUD afterwards.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Mobilemsg对象
			/// </summary>
			/// <param name="detail">Mobilemsg对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Mobilemsg detail)
			{	
				// false stays only if the DAL call returns false; a DAL exception is rethrown, not
				// turned into false.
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
			/// 更新一个新的Mobilemsg对象
			/// </summary>
			/// <param name="detail">Mobilemsg对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Mobilemsg detail)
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
			/// 删除一个Mobilemsg对象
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
			/// 返回指定的Mobilemsg对象
			/// </summary>
			/// <returns>Mobilemsg detail</returns>
			public Mobilemsg Get(int Sid)
			{
				Mobilemsg detail  = null;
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
				DBFieldList="Sid,Content,SendMobile,SendFrom,Pubdate,IsTime";
				DBTable="MobileMsg";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryContent(string Content)
			{
				if(Content != null && Content.Trim()!="")
					Filter="Content like '%" + DallaVan.Lib.StringUtils.ToSQL(Content) + "%'";
			}
			
			public void QuerySendMobile(string SendMobile)
			{
				// Phone numbers are matched as text with like, so a partial number can be
				// searched.
				if(SendMobile != null && SendMobile.Trim()!="")
					Filter="SendMobile like '%" + DallaVan.Lib.StringUtils.ToSQL(SendMobile) + "%'";
			}
			
			public void QuerySendFrom(string SendFrom)
			{
				if(SendFrom != null && SendFrom.Trim()!="")
					Filter="SendFrom like '%" + DallaVan.Lib.StringUtils.ToSQL(SendFrom) + "%'";
			}
			
			public void QueryPubdate(DateTime Pubdate)
			{
				// T is not a format specifier, so it is copied literally. InvariantCulture fixes
				// the - and : separators, giving the shape yyyy-MM-ddTHH:mm:ss.
				Filter="Pubdate= '" + Pubdate.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
			}
			
			public void QueryIsTime(int IsTime)
			{
				// Plain integer equality: QueryIsTime(1) gives IsTime= 1.
				Filter="IsTime= " + IsTime;
			}
			
		}

}
