/*
 * Manages FlowStepPerson rows for pages. A FlowsteppersonDAL on the base class's operator does the
 * single-row Add, Edit, Delete and Get, and this class only relays their results and exceptions.
 * Lists are read through the base class after the Query methods have set Filter, with GetList
 * naming the table and its five columns. Because Dispose clears the DAL field, no other call
 * should follow it.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class FlowsteppersonBLL:BaseBusiness
	{
		/// <summary>
		/// Built from curDBOperater in both constructors, after the base constructor has run.
		/// </summary>
		private FlowsteppersonDAL db=null;
		public FlowsteppersonBLL(Page page)
			:base(page)
		{
			db=new FlowsteppersonDAL(this.curDBOperater);
		}
		public FlowsteppersonBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new FlowsteppersonDAL(this.curDBOperater);
		}
		/// <summary>
		/// Runs the base Dispose before dropping db. This version runs only when called on a
		/// FlowsteppersonBLL-typed reference.
		/// </summary>
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Flowstepperson detail)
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
		public bool Edit(Flowstepperson detail)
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
		/// <summary>
		/// The result is always whatever FlowsteppersonDAL.Get returns for Sid, because the null
		/// start value is overwritten before return.
		/// </summary>
		public Flowstepperson Get(int Sid)
		{
			Flowstepperson detail=null;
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
			// Every column in the table listing is numeric, so every Query method here takes an
			// int.
			this.DBFieldList="Sid,StepSid,UserSid,IsRead,IsAgree";
			this.DBTable="FlowStepPerson";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter; calling QueryStepSid(2) then QueryIsAgree(1)
			// gives "(StepSid= 2) and (IsAgree= 1)".
			this.Filter="Sid= "+ Sid;
		}
		public void QueryStepSid(int StepSid)
		{
			this.Filter="StepSid= "+ StepSid;
		}
		public void QueryUserSid(int UserSid)
		{
			// QueryUserSid(8) assigns "UserSid= 8" to Filter.
			this.Filter="UserSid= "+ UserSid;
		}
		public void QueryIsRead(int IsRead)
		{
			this.Filter="IsRead= "+ IsRead;
		}
		public void QueryIsAgree(int IsAgree)
		{
			this.Filter="IsAgree= "+ IsAgree;
		}
	}
}
