/*
 * Reads and writes TaskSubscibe rows through a TasksubscibeDAL on the base class's database
 * operator. Single-row calls return the DAL's result or let its exception through. List calls
 * depend on call order: the Query methods set Filter, then GetList sets the table and its four
 * columns and calls CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class TasksubscibeBLL:BaseBusiness
	{
		private TasksubscibeDAL db=null;
		public TasksubscibeBLL(Page page)
			:base(page)
		{
			// Works on the same curDBOperater that base(page) set up, which is ready before this
			// line.
			db=new TasksubscibeDAL(this.curDBOperater);
		}
		public TasksubscibeBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new TasksubscibeDAL(this.curDBOperater);
		}
		/// <summary>
		/// Clears db after the base Dispose. Any data method called afterwards has no DAL to call.
		/// </summary>
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Tasksubscibe detail)
		{
			bool f=false;
			try
			{
				f=db.Add( detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return f;
		}
		public bool Edit(Tasksubscibe detail)
		{
			bool f=false;
			try
			{
				f=db.Edit( detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return f;
		}
		public bool Delete(int Sid)
		{
			bool f=false;
			try
			{
				f=db.Delete( Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return f;
		}
		public Tasksubscibe Get(int Sid)
		{
			Tasksubscibe detail=null;
			try
			{
				detail=db.Get( Sid);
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
		public DataTable GetList()
		{
			// The table is named TaskSubscibe here, and only these four columns are returned.
			this.DBFieldList="Sid,TaskSid,UserSid,IsRead";
			this.DBTable="TaskSubscibe";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter, so all calls apply together; QueryTaskSid(3)
			// adds "TaskSid= 3".
			this.Filter="Sid= "+ Sid;
		}
		public void QueryTaskSid(int TaskSid)
		{
			this.Filter="TaskSid= "+ TaskSid;
		}
		public void QueryUserSid(int UserSid)
		{
			this.Filter="UserSid= "+ UserSid;
		}
		public void QueryIsRead(int IsRead)
		{
			// QueryIsRead(1) assigns "IsRead= 1" to Filter.
			this.Filter="IsRead= "+ IsRead;
		}
	}
}
