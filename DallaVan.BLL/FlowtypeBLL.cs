/*
 * Reads and writes the FlowType table for pages. Add, Edit, Delete and Get pass straight to a
 * FlowtypeDAL on the base class's database operator. GetList asks CommonGetList for the Sid, Name
 * and Des columns, which are shaped by whatever Query calls came first. Both Query methods that
 * take text skip blank input.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class FlowtypeBLL:BaseBusiness
	{
		private FlowtypeDAL db=null;
		public FlowtypeBLL(Page page)
			:base(page)
		{
			// Reuses the operator the base constructor set from the page, so the DAL works on that
			// same operator.
			db=new FlowtypeDAL(this.curDBOperater);
		}
		public FlowtypeBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new FlowtypeDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Flowtype detail)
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
		public bool Edit(Flowtype detail)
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
		public Flowtype Get(int Sid)
		{
			Flowtype detail=null;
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
			// Only these three columns come back, so a page cannot read any other FlowType field
			// from this list.
			this.DBFieldList="Sid,Name,Des";
			this.DBTable="FlowType";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter, so every call narrows the list further.
			this.Filter="Sid= "+ Sid;
		}
		public void QueryName(string Name)
		{
			// QueryName(null) or QueryName("  ") changes nothing.
			if(Name!=null && Name.Trim()!="")
			{
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";
			}
		}
		public void QueryDes(string Des)
		{
			if(Des!=null && Des.Trim()!="")
			{
				// StringUtils.ToSQL runs on the description before it is placed between % signs
				// for LIKE.
				this.Filter="Des like '%"+StringUtils.ToSQL(Des)+"%'";
			}
		}
	}
}
