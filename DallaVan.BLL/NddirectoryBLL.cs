/*
 * Serves the NdDirectory table, whose rows carry Name, Des, Dparent and TypeSid. Add, AddId, Edit,
 * Delete and Get go through an NddirectoryDAL that uses the base class's database operator.
 * Listing is done by the base class's CommonGetList after GetList sets the table and five columns,
 * and any Query calls must come earlier because GetList does not set Filter.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class NddirectoryBLL:BaseBusiness
	{
		private NddirectoryDAL db=null;
		public NddirectoryBLL(Page page)
			:base(page)
		{
			db=new NddirectoryDAL(this.curDBOperater);
		}
		public NddirectoryBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new NddirectoryDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Nddirectory detail)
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
		/// <summary>
		/// Returns the int given by NddirectoryDAL.AddId, whereas Add returns only a bool. The 0
		/// start value is always replaced or skipped by an exception.
		/// </summary>
		public int AddId(Nddirectory detail)
		{
			int f=0;
			try
			{
				f=db.AddId( detail);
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
		public bool Edit(Nddirectory detail)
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
		public Nddirectory Get(int Sid)
		{
			Nddirectory detail=null;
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
			// Dparent is among the five columns, so callers can follow it from the list rows.
			this.DBFieldList="Sid,Name,Des,Dparent,TypeSid";
			this.DBTable="NdDirectory";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter; QueryDparent(0) adds "Dparent= 0".
			this.Filter="Sid= "+ Sid;
		}
		public void QueryName(string Name)
		{
			// Blank or null names leave Filter unchanged.
			if(Name!=null && Name.Trim()!="")
			{
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";
			}
		}
		public void QueryDes(string Des)
		{
			if(Des!=null && Des.Trim()!="")
			{
				this.Filter="Des like '%"+StringUtils.ToSQL(Des)+"%'";
			}
		}
		public void QueryDparent(int Dparent)
		{
			// QueryDparent(0) assigns "Dparent= 0"; zero is written like any other value.
			this.Filter="Dparent= "+ Dparent;
		}
		public void QueryTypeSid(int TypeSid)
		{
			// TypeSid is compared for equality as a bare number, with no quotes.
			this.Filter="TypeSid= "+ TypeSid;
		}
	}
}
