/*
 * Serves the Flow table to pages through a FlowDAL that shares the base class's database operator.
 * Single-record work goes through Add, AddId, Edit, Delete and Get, each returning the DAL's
 * answer or letting its exception through. For lists, the Query methods set the inherited Filter
 * and GetList then sets the Flow table and its seven columns before calling CommonGetList. Query
 * calls therefore come before GetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class FlowBLL:BaseBusiness
	{
		private FlowDAL db=null;
		public FlowBLL(Page page)
			:base(page)
		{
			db=new FlowDAL(this.curDBOperater);
		}
		public FlowBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new FlowDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Flow detail)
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
		/// Unlike Add's bool, this returns the int produced by FlowDAL.AddId, and 0 is only the
		/// start value that the DAL result replaces.
		/// </summary>
		public int AddId(Flow detail)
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
		public bool Edit(Flow detail)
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
		/// <summary>
		/// Passes Sid as given. This layer does not check whether it is zero or negative.
		/// </summary>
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
		public Flow Get(int Sid)
		{
			Flow detail=null;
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
			// These seven columns make up every row GetList returns for Flow.
			this.DBFieldList="Sid,Name,TypeSid,FormSid,Des,IsFix,UserSid";
			this.DBTable="Flow";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Every Query method adds its condition to Filter, so each call further
			// narrows the list.
			this.Filter="Sid= "+ Sid;
		}
		public void QueryName(string Name)
		{
			// Names that are null or only whitespace set no Filter.
			if(Name!=null && Name.Trim()!="")
			{
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";
			}
		}
		public void QueryTypeSid(int TypeSid)
		{
			this.Filter="TypeSid= "+ TypeSid;
		}
		public void QueryFormSid(int FormSid)
		{
			this.Filter="FormSid= "+ FormSid;
		}
		public void QueryDes(string Des)
		{
			if(Des!=null && Des.Trim()!="")
			{
				this.Filter="Des like '%"+StringUtils.ToSQL(Des)+"%'";
			}
		}
		public void QueryIsFix(int IsFix)
		{
			// QueryIsFix(1) assigns "IsFix= 1"; any int is accepted as is.
			this.Filter="IsFix= "+ IsFix;
		}
		public void QueryUserSid(int UserSid)
		{
			this.Filter="UserSid= "+ UserSid;
		}
	}
}
