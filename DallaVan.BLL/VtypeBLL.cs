/*
 * Business wrapper for VType (Sid, Name) on VtypeDAL. CRUD passes straight to the DAL, and GetList
 * lists through the inherited CommonGetList with whatever Filter QuerySid or QueryName stored
 * last.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class VtypeBLL : BaseBusiness
		{
			private DallaVan.DAL.VtypeDAL db = null;
			public VtypeBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.VtypeDAL(curDBOperater);
			}
			
			public VtypeBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.VtypeDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// base.Dispose runs before db is cleared; later CRUD calls on this object hit the null
			/// DAL.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Vtype对象
			/// </summary>
			/// <param name="detail">Vtype对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Vtype detail)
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
			/// 更新一个新的Vtype对象
			/// </summary>
			/// <param name="detail">Vtype对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Vtype detail)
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
			/// 删除一个Vtype对象
			/// </summary>
			public bool Delete(int Sid)
			{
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
			/// 返回指定的Vtype对象
			/// </summary>
			/// <returns>Vtype detail</returns>
			public Vtype Get(int Sid)
			{
				// null comes back only when the DAL returns null; its exceptions are rethrown.
				Vtype detail  = null;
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
				// Only the column list and table change; Filter stays as set.
				DBFieldList="Sid,Name";
				DBTable="VType";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				// Replaces any earlier Filter: QuerySid(2) gives Sid= 2.
				Filter="Sid= " + Sid;
			}
			
			public void QueryName(string Name)
			{
				// Whitespace-only input is ignored, so QueryName(" ") after QuerySid(2) keeps Sid=
				// 2.
				if(Name != null && Name.Trim()!="")
					Filter="Name like '%" + DallaVan.Lib.StringUtils.ToSQL(Name) + "%'";
			}
			
		}

}
