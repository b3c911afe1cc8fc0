/*
 * Business wrapper for OcThingsOpe rows on OcthingsopeDAL, listing eight columns through the
 * inherited CommonGetList. CRUD calls reach the DAL unchanged. Each Query method writes one
 * condition to Filter, which the next Query call replaces. OpeSid is searched as text with like,
 * while ThingSid and UserSid are exact integer matches.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class OcthingsopeBLL : BaseBusiness
		{
			private DallaVan.DAL.OcthingsopeDAL db = null;
			public OcthingsopeBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.OcthingsopeDAL(curDBOperater);
			}
			
			public OcthingsopeBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.OcthingsopeDAL(curDBOperater);
			}
			
			
			/// <summary>
			/// After this runs, db is null, so later CRUD calls on the object throw
			/// NullReferenceException.
			/// </summary>
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Octhingsope对象
			/// </summary>
			/// <param name="detail">Octhingsope对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Octhingsope detail)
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
			/// 更新一个新的Octhingsope对象
			/// </summary>
			/// <param name="detail">Octhingsope对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Octhingsope detail)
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
			/// 删除一个Octhingsope对象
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
			/// 返回指定的Octhingsope对象
			/// </summary>
			/// <returns>Octhingsope detail</returns>
			public Octhingsope Get(int Sid)
			{
				// null comes back only if the DAL returns null for the Sid.
				Octhingsope detail  = null;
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
				DBFieldList="Sid,OpeType,OpeSid,ThingSid,Num,Content,UserSid,PubDate";
				DBTable="OcThingsOpe";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryOpeType(int OpeType)
			{
				Filter="OpeType= " + OpeType;
			}
			
			public void QueryOpeSid(string OpeSid)
			{
				// OpeSid is taken as a string and matched with a like contains-pattern, not with
				// equality.
				if(OpeSid != null && OpeSid.Trim()!="")
					Filter="OpeSid like '%" + DallaVan.Lib.StringUtils.ToSQL(OpeSid) + "%'";
			}
			
			public void QueryThingSid(int ThingSid)
			{
				Filter="ThingSid= " + ThingSid;
			}
			
			public void QueryNum(double Num)
			{
				// The double is turned into text with the current culture, so 2.5 gives Num= 2.5
				// where the decimal mark is a point.
				Filter="Num= " + Num;
			}
			
			public void QueryContent(string Content)
			{
				if(Content != null && Content.Trim()!="")
					Filter="Content like '%" + DallaVan.Lib.StringUtils.ToSQL(Content) + "%'";
			}
			
			public void QueryUserSid(int UserSid)
			{
				Filter="UserSid= " + UserSid;
			}
			
			public void QueryPubDate(DateTime PubDate)
			{
				// InvariantCulture keeps the - and : separators fixed, and the column is compared
				// with = against the quoted text.
				Filter="PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
			}
			
		}

}
