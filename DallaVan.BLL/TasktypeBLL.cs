/*
 * Serves the TaskType table to pages. Add, Edit, Delete and Get are passed to a TasktypeDAL using
 * the base class's database operator, with results and exceptions returned unchanged. GetList
 * reads the Sid, Name and Des columns through CommonGetList, using the Filter set by earlier
 * QueryName, QueryDes or QuerySid calls.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class TasktypeBLL:BaseBusiness
	{
		private TasktypeDAL db=null;
		public TasktypeBLL(Page page)
			:base(page)
		{
			// Created after the base constructor, so it receives the operator base(page) prepared.
			db=new TasktypeDAL(this.curDBOperater);
		}
		public TasktypeBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new TasktypeDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Tasktype detail)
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
		public bool Edit(Tasktype detail)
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
		public Tasktype Get(int Sid)
		{
			Tasktype detail=null;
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
			this.DBFieldList="Sid,Name,Des";
			// Both fields are assigned before CommonGetList reads the list.
			this.DBTable="TaskType";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter, so every one called applies;
			// QuerySid(5) adds "Sid= 5".
			this.Filter="Sid= "+ Sid;
		}
		public void QueryName(string Name)
		{
			// QueryName("  ") sets nothing, because the trimmed text is empty.
			if(Name!=null && Name.Trim()!="")
			{
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";
			}
		}
		public void QueryDes(string Des)
		{
			if(Des!=null && Des.Trim()!="")
			{
				// The description goes through StringUtils.ToSQL before being placed between %
				// signs.
				this.Filter="Des like '%"+StringUtils.ToSQL(Des)+"%'";
			}
		}
	}
}
