/*
 * Business wrapper for OcThingsType (Sid, Name, Content) on OcthingstypeDAL. Add, Edit, Delete and
 * Get pass through to the DAL and rethrow its exceptions. GetList sets the columns and table for
 * CommonGetList, with Filter holding whatever single condition the last Query call stored.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class OcthingstypeBLL : BaseBusiness
		{
			private string MODULE_NAME = "____";
			private DallaVan.DAL.OcthingstypeDAL db = null;
			public OcthingstypeBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.OcthingstypeDAL(curDBOperater);
			}
			
			/// <summary>
			/// The base constructor receives oper first, then the DAL is built from curDBOperater.
			/// </summary>
			public OcthingstypeBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.OcthingstypeDAL(curDBOperater);
			}
			
			
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Octhingstype对象
			/// </summary>
			/// <param name="detail">Octhingstype对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Octhingstype detail)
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
			/// 更新一个新的Octhingstype对象
			/// </summary>
			/// <param name="detail">Octhingstype对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Octhingstype detail)
			{
				// Returns the DAL's bool; the try and catch add nothing beyond rethrowing.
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
			/// 删除一个Octhingstype对象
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
			/// 返回指定的Octhingstype对象
			/// </summary>
			/// <returns>Octhingstype detail</returns>
			public Octhingstype Get(int Sid)
			{
				Octhingstype detail  = null;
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
				DBFieldList="Sid,Name,Content";
				DBTable="OcThingsType";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				// Overwrites any earlier condition: QuerySid(3) gives Sid= 3.
				Filter="Sid= " + Sid;
			}
			
			public void QueryName(string Name)
			{
				// Null or whitespace-only text is skipped and the previous Filter stays. Other
				// text goes through ToSQL and is placed between % wildcards.
				if(Name != null && Name.Trim()!="")
					Filter="Name like '%" + DallaVan.Lib.StringUtils.ToSQL(Name) + "%'";
			}
			
			public void QueryContent(string Content)
			{
				// Same contains-style like on Content; calling it after QueryName replaces the
				// Name condition.
				if(Content != null && Content.Trim()!="")
					Filter="Content like '%" + DallaVan.Lib.StringUtils.ToSQL(Content) + "%'";
			}
			
		}

}
