/*
 * Business wrapper for the two-column NewsType table (Sid, Name) on NewstypeDAL. CRUD goes
 * straight to the DAL, and GetList lists through the inherited CommonGetList, with the Filter last
 * written by QuerySid or QueryName still on the object.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class NewstypeBLL : BaseBusiness
		{
			private DallaVan.DAL.NewstypeDAL db = null;
			public NewstypeBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.NewstypeDAL(curDBOperater);
			}
			
			public NewstypeBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.NewstypeDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// Runs base.Dispose, then drops the DAL reference; the null check makes the db step a
			/// no-op on a second call.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Newstype对象
			/// </summary>
			/// <param name="detail">Newstype对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Newstype detail)
			{	
				bool blnvalue = false;
				try
				{				
					blnvalue = db.Add(detail);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
				}
				return blnvalue;
			}
			
			/// <summary>
			/// 更新一个新的Newstype对象
			/// </summary>
			/// <param name="detail">Newstype对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Newstype detail)
			{
				bool blnvalue = false;
				try
				{				
						blnvalue = db.Edit(detail);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
				}
				return blnvalue;
			}
			
			/// <summary>
			/// 删除一个Newstype对象
			/// </summary>
			public bool Delete(int Sid)
			{
				// Returns the DAL's bool unchanged; an exception from the DAL is rethrown.
				bool blnvalue = false;
				try
				{ 
					blnvalue = db.Delete(Sid);
				}
				catch(Exception ex)
				{
					throw ex;
				}
				finally
				{
				}
				return blnvalue;
			}
			/// <summary>
			/// 返回指定的Newstype对象
			/// </summary>
			/// <returns>Newstype detail</returns>
			public Newstype Get(int Sid)
			{
				Newstype detail  = null;
				try
				{
					detail = db.Get(Sid);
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
			
			public System.Data.DataTable GetList()
			{
				DBFieldList="Sid,Name";
				DBTable="NewsType";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				// An int cannot be null, so this overwrites Filter every time: QuerySid(7) gives
				// Sid= 7.
				Filter="Sid= " + Sid;
			}
			
			public void QueryName(string Name)
			{
				// Trim is used only for the blank check; the original text, spaces included, goes
				// to ToSQL.
				if(Name != null && Name.Trim()!="")
					Filter="Name like '%" + DallaVan.Lib.StringUtils.ToSQL(Name) + "%'";
			}
			
		}

}
