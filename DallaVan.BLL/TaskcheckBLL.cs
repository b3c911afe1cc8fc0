/*
 * Business wrapper for TaskCheck rows (Sid, TaskSid, UserSid, IsRead) on TaskcheckDAL. CRUD calls
 * go straight to the DAL, GetList lists through the inherited CommonGetList, and each integer
 * Query method replaces Filter with one equality.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class TaskcheckBLL : BaseBusiness
		{
			private DallaVan.DAL.TaskcheckDAL db = null;
			public TaskcheckBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.TaskcheckDAL(curDBOperater);
			}
			
			public TaskcheckBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.TaskcheckDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// Declared with new, so only calls through a TaskcheckBLL-typed variable also clear
			/// db.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Taskcheck对象
			/// </summary>
			/// <param name="detail">Taskcheck对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Taskcheck detail)
			{	
				// Either the DAL's bool or its rethrown exception reaches the caller; false is not
				// substituted on failure.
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
			/// 更新一个新的Taskcheck对象
			/// </summary>
			/// <param name="detail">Taskcheck对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Taskcheck detail)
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
			/// 删除一个Taskcheck对象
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
			/// 返回指定的Taskcheck对象
			/// </summary>
			/// <returns>Taskcheck detail</returns>
			public Taskcheck Get(int Sid)
			{
				Taskcheck detail  = null;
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
				// Filter is not reset here; the last Query call's condition stays on the object.
				DBFieldList="Sid,TaskSid,UserSid,IsRead";
				DBTable="TaskCheck";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryTaskSid(int TaskSid)
			{
				// Calling QueryTaskSid(6) after QueryUserSid(2) leaves only TaskSid= 6, since each
				// Query method assigns Filter.
				Filter="TaskSid= " + TaskSid;
			}
			
			public void QueryUserSid(int UserSid)
			{
				Filter="UserSid= " + UserSid;
			}
			
			public void QueryIsRead(int IsRead)
			{
				// IsRead is compared as an int, so QueryIsRead(0) gives IsRead= 0.
				Filter="IsRead= " + IsRead;
			}
			
		}

}
