/*
 * Business wrapper for MeetingRoom on MeetingroomDAL. CRUD calls go straight to the DAL, Query
 * methods set one Filter condition, and GetList lists Sid, Name and Des through CommonGetList.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class MeetingroomBLL : BaseBusiness
		{
			private DallaVan.DAL.MeetingroomDAL db = null;
			public MeetingroomBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.MeetingroomDAL(curDBOperater);
			}
			
			/// <summary>
			/// Both constructors build the DAL from curDBOperater only after the base constructor
			/// finishes.
			/// </summary>
			public MeetingroomBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.MeetingroomDAL(curDBOperater);
			}
			
			
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Meetingroom对象
			/// </summary>
			/// <param name="detail">Meetingroom对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Meetingroom detail)
			{	
				// No result is made up here: the DAL's answer is returned, or its exception is
				// rethrown.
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
			/// 更新一个新的Meetingroom对象
			/// </summary>
			/// <param name="detail">Meetingroom对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Meetingroom detail)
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
			/// 删除一个Meetingroom对象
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
			/// 返回指定的Meetingroom对象
			/// </summary>
			/// <returns>Meetingroom detail</returns>
			public Meetingroom Get(int Sid)
			{
				Meetingroom detail  = null;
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
				// Setting the columns and table does not reset Filter, so a QueryName made earlier
				// is still on the object for this call.
				DBFieldList="Sid,Name,Des";
				DBTable="MeetingRoom";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryName(string Name)
			{
				// Blank or null input is ignored and the previous Filter is kept, so QueryName("
				// ") after QuerySid(3) still leaves Sid= 3.
				if(Name != null && Name.Trim()!="")
					Filter="Name like '%" + DallaVan.Lib.StringUtils.ToSQL(Name) + "%'";
			}
			
			/// <summary>
			/// Description text is matched the same way, with ToSQL's output placed between %
			/// wildcards.
			/// </summary>
			public void QueryDes(string Des)
			{
				if(Des != null && Des.Trim()!="")
					Filter="Des like '%" + DallaVan.Lib.StringUtils.ToSQL(Des) + "%'";
			}
			
		}

}
