/*
 * Gives pages the add, edit, delete, get and list operations for OcThings records. Each
 * constructor builds an OcthingsDAL over the inherited curDBOperater, and the CRUD methods forward
 * to it and rethrow any exception. Query methods set the inherited Filter. Text columns use a
 * wildcard match, and int and double columns use equality. GetList names the eight columns and the
 * OcThings table for base.CommonGetList. Dispose clears the DAL, so CRUD calls must come before
 * it.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class OcthingsBLL:BaseBusiness	
	{
		
		public OcthingsBLL(Page page):base(page)
		{
			// Runs after base(page), so the DAL is built over the operator the base set up.
			db=new OcthingsDAL(curDBOperater);	
		}
		public OcthingsBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new OcthingsDAL(curDBOperater);	
		}
		private OcthingsDAL db=null;
		/// <summary>
		/// Hides the base Dispose. Afterwards db is null, and Add, Edit, Delete or Get throw
		/// NullReferenceException.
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
		/// <param name=''>Octhings</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Octhings detail)
		{
			bool ret=false;
			try{
				// Exceptions from the DAL are rethrown, so only the DAL's own result is returned.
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
		/// <param name=''>Octhings</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Octhings detail)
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
		/// <returns>Octhings:记录， 如果没有找到，则为null</returns>
		public Octhings Get(int Sid)
		{
			Octhings ret=null;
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
			// Set on every call, just before the base list query runs.
			this.DBFieldList="Sid,Name,TypeSid,Unit,Num,Content,UpperLimit,LowerLimit";
			this.DBTable="OcThings";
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
				// Null or blank names leave Filter untouched. Otherwise the untrimmed value passes
				// through StringUtils.ToSQL and is matched as a substring.
				this.Filter="Name like '%"+StringUtils.ToSQL(Name)+"%'";	
			}
		}

		public void QueryTypeSid(int TypeSid)
		{
			this.Filter="TypeSid= "+TypeSid;
		}

		public void QueryUnit(string Unit)
		{
			if(Unit !=null&&Unit.Trim()!="")
			{
				this.Filter="Unit like '%"+StringUtils.ToSQL(Unit)+"%'";	
			}
		}

		public void QueryNum(double Num)
		{
			// The double is appended with its default ToString, which uses the current culture. So
			// 2.5 is written with that culture's decimal separator.
			this.Filter="Num= "+Num;
		}

		public void QueryContent(string Content)
		{
			if(Content !=null&&Content.Trim()!="")
			{
				this.Filter="Content like '%"+StringUtils.ToSQL(Content)+"%'";	
			}
		}

		public void QueryUpperLimit(double UpperLimit)
		{
			// The limits are exact equality tests on the double, written the same way as Num.
			this.Filter="UpperLimit= "+UpperLimit;
		}

		public void QueryLowerLimit(double LowerLimit)
		{
			this.Filter="LowerLimit= "+LowerLimit;
		}

		
	}

}
