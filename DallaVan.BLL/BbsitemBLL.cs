/*
 * Business wrapper around BbsitemDAL for the BbsItem table. Add, Edit, Delete and Get pass a
 * Bbsitem or its Sid straight to the DAL, and listing uses the inherited CommonGetList. Query
 * methods store one condition in the inherited Filter before GetList sets the columns and table.
 * Dispose clears the DAL, so it belongs after all other calls.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class BbsitemBLL : BaseBusiness
		{
			private string MODULE_NAME = "____";
			private DallaVan.DAL.BbsitemDAL db = null;
			public BbsitemBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.BbsitemDAL(curDBOperater);
			}
			
			/// <summary>
			/// The base constructor runs first with oper, so the DAL is built from whatever
			/// curDBOperater holds once that constructor has finished.
			/// </summary>
			public BbsitemBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.BbsitemDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// Declared with new rather than override, so a call through a BaseBusiness reference
			/// runs only the base version and leaves db set. Once db is null, Add, Edit, Delete and
			/// Get throw NullReferenceException.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Bbsitem对象
			/// </summary>
			/// <param name="detail">Bbsitem对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Bbsitem detail)
			{	
				// The false start value never reaches the caller on its own: either the DAL result
				// replaces it or the DAL exception is rethrown.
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
			/// 更新一个新的Bbsitem对象
			/// </summary>
			/// <param name="detail">Bbsitem对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Bbsitem detail)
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
			/// 删除一个Bbsitem对象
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
			/// 返回指定的Bbsitem对象
			/// </summary>
			/// <returns>Bbsitem detail</returns>
			public Bbsitem Get(int Sid)
			{
				Bbsitem detail  = null;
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
			
			/// <summary>
			/// Only DBFieldList and DBTable change here, so the Filter last set by a Query method
			/// is still on the object when CommonGetList runs.
			/// </summary>
			public System.Data.DataTable GetList()
			{
				DBFieldList="Sid,BoardSid,Title,Content,SenderSid,SenderTime,HitTimes,ReplyTimes,LastReplySid,LastReplyTime,Ip,BulletIn,IsTop";
				DBTable="BbsItem";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				// Each Query method assigns rather than appends: QuerySid(5) followed by
				// QueryBoardSid(2) leaves just BoardSid= 2.
				Filter="Sid= " + Sid;
			}
			
			public void QueryBoardSid(int BoardSid)
			{
				Filter="BoardSid= " + BoardSid;
			}
			
			public void QueryTitle(string Title)
			{
				// Null or all-blank text leaves the earlier Filter in place. Other text passes
				// untrimmed through ToSQL and is placed between % wildcards for a like match.
				if(Title != null && Title.Trim()!="")
					Filter="Title like '%" + DallaVan.Lib.StringUtils.ToSQL(Title) + "%'";
			}
			
			public void QueryContent(string Content)
			{
				if(Content != null && Content.Trim()!="")
					Filter="Content like '%" + DallaVan.Lib.StringUtils.ToSQL(Content) + "%'";
			}
			
			public void QuerySenderSid(int SenderSid)
			{
				Filter="SenderSid= " + SenderSid;
			}
			
			public void QuerySenderTime(string SenderTime)
			{
				if(SenderTime != null && SenderTime.Trim()!="")
					Filter="SenderTime like '%" + DallaVan.Lib.StringUtils.ToSQL(SenderTime) + "%'";
			}
			
			public void QueryHitTimes(int HitTimes)
			{
				Filter="HitTimes= " + HitTimes;
			}
			
			public void QueryReplyTimes(int ReplyTimes)
			{
				Filter="ReplyTimes= " + ReplyTimes;
			}
			
			public void QueryLastReplySid(int LastReplySid)
			{
				Filter="LastReplySid= " + LastReplySid;
			}
			
			public void QueryLastReplyTime(string LastReplyTime)
			{
				if(LastReplyTime != null && LastReplyTime.Trim()!="")
					Filter="LastReplyTime like '%" + DallaVan.Lib.StringUtils.ToSQL(LastReplyTime) + "%'";
			}
			
			public void QueryIp(string Ip)
			{
				if(Ip != null && Ip.Trim()!="")
					Filter="Ip like '%" + DallaVan.Lib.StringUtils.ToSQL(Ip) + "%'";
			}
			
			public void QueryBulletIn(int BulletIn)
			{
				Filter="BulletIn= " + BulletIn;
			}
			
			public void QueryIsTop(int IsTop)
			{
				Filter="IsTop= " + IsTop;
			}
			
		}

}
