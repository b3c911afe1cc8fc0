/*
 * Gives pages the add, edit, delete, get and list operations for BbsBoardmaster records. Each
 * constructor builds a BbsboardmasterDAL over the inherited curDBOperater, and the CRUD methods
 * forward to that DAL and rethrow any exception it raises. Listing works through inherited state
 * instead. A Query method writes one condition into Filter, and GetList names the table and its
 * three columns before calling base.CommonGetList. Dispose clears the DAL reference, so no CRUD
 * call may follow it.
 */
namespace DallaVan.BLL
{
	using System;
	using DallaVan.DAL;
	using DallaVan.Lib;
	using DallaVan.Model;
	using System.Web.UI;
	using System.Data;	
	
	public class BbsboardmasterBLL:BaseBusiness	
	{
		
		public BbsboardmasterBLL(Page page):base(page)
		{
			// Runs after the base constructor, so the DAL is built over whichever curDBOperater
			// the base set up from the page.
			db=new BbsboardmasterDAL(curDBOperater);	
		}
		public BbsboardmasterBLL(Page page,DBOperate oper):base(page,oper)
		{
			db=new BbsboardmasterDAL(curDBOperater);	
		}
		private BbsboardmasterDAL db=null;
		/// <summary>
		/// Hides the base Dispose rather than overriding it. After this, db is null and Add, Edit,
		/// Delete or Get would throw NullReferenceException.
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
		/// <param name=''>Bbsboardmaster</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Add(Bbsboardmaster detail)
		{
			bool ret=false;
			try{
				// The catch rethrows, so the false default is returned only when the DAL itself
				// returns false.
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
		/// <param name=''>Bbsboardmaster</param>
		/// <returns>true  成功  false  失败</returns>
		public bool Edit(Bbsboardmaster detail)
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
		/// <returns>Bbsboardmaster:记录， 如果没有找到，则为null</returns>
		public Bbsboardmaster Get(int Sid)
		{
			Bbsboardmaster ret=null;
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
			// Both the column list and the table are reassigned on every call, just before
			// CommonGetList runs.
			this.DBFieldList="Sid,BoardSid,UserSid";
			this.DBTable="BbsBoardmaster";
			return base.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Only sets Filter and runs no query. The int is appended as plain numeric text, so
			// Sid 7 gives "Sid= 7".
			this.Filter="Sid= "+Sid;
		}

		public void QueryBoardSid(int BoardSid)
		{
			this.Filter="BoardSid= "+BoardSid;
		}

		public void QueryUserSid(int UserSid)
		{
			this.Filter="UserSid= "+UserSid;
		}

		
	}

}
