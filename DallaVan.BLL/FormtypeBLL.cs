/*
 * Gives pages the add, edit, delete, get and list operations for FormType records. Each
 * constructor builds a FormtypeDAL over the inherited curDBOperater, and the CRUD methods forward
 * to it and rethrow its exceptions. For listing, a Query method stores a condition in the
 * inherited Filter. GetList then sets the Sid, Name and Des columns and the FormType table before
 * calling base.CommonGetList. After Dispose the DAL reference is null, so the object can only be
 * discarded.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class FormtypeBLL:BaseBusiness	
	{
		
		public FormtypeBLL(Page page):base(page)
		{
			// Executes after base(page), so the DAL uses the operator the base prepared.
			db=new FormtypeDAL(curDBOperater);	
		}
		public FormtypeBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new FormtypeDAL(curDBOperater);	
		}
		private FormtypeDAL db=null;
		/// <summary>
		/// Hides the base Dispose. Add, Edit, Delete and Get all dereference db, so they throw
		/// NullReferenceException after this.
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
		/// <param name=''>Formtype</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Formtype detail)
		{
			bool ret=false;
			try{
				// A failure in the DAL is rethrown unchanged, so this returns only the DAL's own
				// result.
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
		/// <param name=''>Formtype</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Formtype detail)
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
		/// <returns>Formtype:记录， 如果没有找到，则为null</returns>
		public Formtype Get(int Sid)
		{
			Formtype ret=null;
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
			// Reassigned on every call, so the list always reads these three columns from
			// FormType.
			this.DBFieldList="Sid,Name,Des";
			this.DBTable="FormType";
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
				// Skips null or blank names, keeping any earlier Filter. Otherwise the raw,
				// untrimmed text passes through StringUtils.ToSQL inside % wildcards, so "ab"
				// matches any name containing "ab".
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";	
			}
		}

		public void QueryDes(string Des)
		{
			if(Des !=null&&Des.Trim()!="")
			{
				// Same substring match as QueryName, applied to the Des column.
				this.Filter="Des like '%"+StringUtils.ToSQL(Des)+"%'";	
			}
		}

		
	}

}
