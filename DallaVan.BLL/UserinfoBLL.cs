/*
 * Business wrapper for UserInfo rows on UserinfoDAL. Besides the pass-through Add, Edit, Delete
 * and Get, AddId hands back the int from UserinfoDAL.AddId. Query methods each write one condition
 * to Filter, replacing the last, and GetList sets the six UserInfo columns and table before
 * calling CommonGetList.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class UserinfoBLL : BaseBusiness
		{
			private string MODULE_NAME = "____";
			private DallaVan.DAL.UserinfoDAL db = null;
			public UserinfoBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.UserinfoDAL(curDBOperater);
			}
			
			public UserinfoBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.UserinfoDAL(curDBOperater);
			}
			
			
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Userinfo对象
			/// </summary>
			/// <param name="detail">Userinfo对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Userinfo detail)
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
			
			public int AddId(Userinfo detail)
			{	
				// The 0 start value never comes back on its own: the caller gets the DAL's int or
				// the DAL's exception.
				int blnvalue=0;
				try
				{				
					blnvalue = db.AddId(detail);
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
			/// 更新一个新的Userinfo对象
			/// </summary>
			/// <param name="detail">Userinfo对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Userinfo detail)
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
			/// 删除一个Userinfo对象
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
			/// 返回指定的Userinfo对象
			/// </summary>
			/// <returns>Userinfo detail</returns>
			public Userinfo Get(int Sid)
			{
				Userinfo detail  = null;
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
				// Password is among the listed columns, so it is part of what GetList asks
				// CommonGetList for.
				DBFieldList="Sid,Username,Password,RuleSid,PubDate,IsOpen";
				DBTable="UserInfo";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryUsername(string Username)
			{
				// Blank or null names leave Filter as before. Other text goes through ToSQL and is
				// matched anywhere using % wildcards.
				if(Username != null && Username.Trim()!="")
					Filter="Username like '%" + DallaVan.Lib.StringUtils.ToSQL(Username) + "%'";
			}
			
			public void QueryPassword(string Password)
			{
				// Password uses the same contains-style like match as Username, not equality.
				if(Password != null && Password.Trim()!="")
					Filter="Password like '%" + DallaVan.Lib.StringUtils.ToSQL(Password) + "%'";
			}
			
			public void QueryRuleSid(int RuleSid)
			{
				Filter="RuleSid= " + RuleSid;
			}
			
			public void QueryPubDate(DateTime PubDate)
			{
				// InvariantCulture fixes the format to four-digit year, month, day and 24-hour
				// time with seconds, compared with =.
				Filter="PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
			}
			
			public void QueryIsOpen(int IsOpen)
			{
				// Integer equality: QueryIsOpen(1) gives IsOpen= 1.
				Filter="IsOpen= " + IsOpen;
			}
			
		}

}
