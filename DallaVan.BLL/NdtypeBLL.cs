/*
 * Gives pages the add, edit, delete, get and list operations for NdType records. Each constructor
 * creates an NdtypeDAL over the inherited curDBOperater, and the CRUD methods forward to it and
 * rethrow any exception. Query methods only set the inherited Filter, and they write nothing when
 * given a blank string. GetList sets the Sid, Name and ModuleCode columns and the NdType table,
 * then defers to base.CommonGetList. Dispose drops the DAL, so it must come last.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class NdtypeBLL:BaseBusiness	
	{
		
		public NdtypeBLL(Page page):base(page)
		{
			// Runs after base(page), so the DAL shares the operator the base set up.
			db=new NdtypeDAL(curDBOperater);	
		}
		public NdtypeBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new NdtypeDAL(curDBOperater);	
		}
		private NdtypeDAL db=null;
		public new void Dispose()
		{
			base.Dispose();
			// Hides the base Dispose. With db null, any later Add, Edit, Delete or Get throws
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
		/// <param name=''>Ndtype</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Ndtype detail)
		{
			bool ret=false;
			try{
				// The catch rethrows, so the false default is seen only when the DAL returns
				// false.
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
		/// <param name=''>Ndtype</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Ndtype detail)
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
		/// <returns>Ndtype:记录， 如果没有找到，则为null</returns>
		public Ndtype Get(int Sid)
		{
			Ndtype ret=null;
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
			// Set on each call, so the columns and table always match NdType when CommonGetList
			// runs.
			this.DBFieldList="Sid,Name,ModuleCode";
			this.DBTable="NdType";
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
				// Null or whitespace-only input leaves Filter unchanged. The untrimmed value,
				// after StringUtils.ToSQL, becomes a % wildcard substring match.
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";	
			}
		}

		public void QueryModuleCode(string ModuleCode)
		{
			if(ModuleCode !=null&&ModuleCode.Trim()!="")
			{
				// ModuleCode is also matched as a substring, so a short code also matches longer
				// codes that contain it.
				this.Filter="ModuleCode like '%"+StringUtils.ToSQL(ModuleCode)+"%'";	
			}
		}

		
	}

}
