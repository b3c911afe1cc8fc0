/*
 * Gives pages the add, edit, delete, get and list operations for MeetingExecute records through a
 * MeetingexecuteDAL. The DAL is built over the inherited curDBOperater. The CRUD methods return
 * whatever the DAL returns and rethrow its exceptions. Every Query method here takes an int and
 * always writes an equality condition into the inherited Filter. GetList supplies the four columns
 * and the table to base.CommonGetList. Dispose nulls the DAL, ending CRUD use of the object.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class MeetingexecuteBLL:BaseBusiness	
	{
		
		public MeetingexecuteBLL(Page page):base(page)
		{
			// The base constructor runs first, so curDBOperater is set before the DAL receives it.
			db=new MeetingexecuteDAL(curDBOperater);	
		}
		public MeetingexecuteBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new MeetingexecuteDAL(curDBOperater);	
		}
		private MeetingexecuteDAL db=null;
		/// <summary>
		/// Hides the base Dispose. A CRUD call made after it throws NullReferenceException because
		/// db is null.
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
		/// <param name=''>Meetingexecute</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Meetingexecute detail)
		{
			bool ret=false;
			try{
				// Exceptions from the DAL are rethrown, so false is returned only when the DAL
				// itself returns false.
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
		/// <param name=''>Meetingexecute</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Meetingexecute detail)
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
				// Deletes by key through the DAL. The result is the DAL's own true or false.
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
		/// <returns>Meetingexecute:记录， 如果没有找到，则为null</returns>
		public Meetingexecute Get(int Sid)
		{
			Meetingexecute ret=null;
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
			// The column list and table are written on every call, right before CommonGetList.
			this.DBFieldList="Sid,MeetingSid,UserSid,IsRead";
			this.DBTable="MeetingExecute";
			return base.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			this.Filter="Sid= "+Sid;
		}

		public void QueryMeetingSid(int MeetingSid)
		{
			this.Filter="MeetingSid= "+MeetingSid;
		}

		public void QueryUserSid(int UserSid)
		{
			this.Filter="UserSid= "+UserSid;
		}

		public void QueryIsRead(int IsRead)
		{
			// IsRead is an int, so any value is accepted and written as is. For example, 1 gives
			// "IsRead= 1" and 0 gives "IsRead= 0".
			this.Filter="IsRead= "+IsRead;
		}

		
	}

}
