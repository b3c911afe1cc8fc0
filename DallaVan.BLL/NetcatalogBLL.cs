/*
 * Gives pages the add, edit, delete, get and list operations for NetCatalog records. Each
 * constructor builds a NetcatalogDAL over the inherited curDBOperater. The CRUD methods forward to
 * it, returning its result and rethrowing its exceptions. Query methods write one condition at a
 * time into the inherited Filter. Text columns get a wildcard match, and Sid and Type get an
 * equality match. GetList supplies the four columns and the table to base.CommonGetList. Dispose
 * clears the DAL.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class NetcatalogBLL:BaseBusiness	
	{
		
		public NetcatalogBLL(Page page):base(page)
		{
			// Created after the base constructor, so the DAL uses the operator the base prepared.
			db=new NetcatalogDAL(curDBOperater);	
		}
		public NetcatalogBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new NetcatalogDAL(curDBOperater);	
		}
		private NetcatalogDAL db=null;
		public new void Dispose()
		{
			base.Dispose();
			// Hides the base Dispose. After it, db is null and any CRUD call throws
			// NullReferenceException.
			if(db!=null)
			{
				db=null;
			}
		}
		
		#region CRUD方法
		
		/// <summary>
		/// 增加新记录
		/// </summary>
		/// <param name=''>Netcatalog</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Netcatalog detail)
		{
			bool ret=false;
			try{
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
		/// <param name=''>Netcatalog</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Netcatalog detail)
		{
			bool ret =false;
			try{
				// A DAL exception propagates through the rethrow. On success the DAL's own boolean
				// is returned.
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
		/// <returns>Netcatalog:记录， 如果没有找到，则为null</returns>
		public Netcatalog Get(int Sid)
		{
			Netcatalog ret=null;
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
			// Reassigned on each call, just before the base list query.
			this.DBFieldList="Sid,Name,Des,Type";
			this.DBTable="NetCatalog";
			return base.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			this.Filter="Sid= "+Sid;
		}

		public void QueryName(string Name)
		{
			if(Name !=null&&Name.Trim()!="")
			{
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";	
			}
		}

		public void QueryDes(string Des)
		{
			if(Des !=null&&Des.Trim()!="")
			{
				// Blank or null text leaves Filter as it was. Otherwise the untrimmed value passes
				// through StringUtils.ToSQL and is matched anywhere in Des.
				this.Filter="Des like '%"+StringUtils.ToSQL(Des)+"%'";	
			}
		}

		public void QueryType(int Type)
		{
			// Always sets Filter, even for 0. For example, Type 2 gives "Type= 2".
			this.Filter="Type= "+Type;
		}

		
	}

}
