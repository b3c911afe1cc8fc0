/*
 * Business wrapper for MsgReceiver rows on MsgreceiverDAL, with columns Sid, MsgSid, UserSid and
 * IsRead. CRUD calls hand the record or its Sid to the DAL, and the integer Query methods each
 * replace Filter with a single equality.
 */
using System;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
		public class MsgreceiverBLL : BaseBusiness
		{
			private DallaVan.DAL.MsgreceiverDAL db = null;
			public MsgreceiverBLL(System.Web.UI.Page page) : base(page)
			{
				db = new DallaVan.DAL.MsgreceiverDAL(curDBOperater);
			}
			
			/// <summary>
			/// oper reaches only the base constructor. The DAL uses curDBOperater as it stands once
			/// that constructor has run.
			/// </summary>
			public MsgreceiverBLL(System.Web.UI.Page page, DallaVan.Lib.DBOperate oper) : base(page,oper)
			{
				db = new DallaVan.DAL.MsgreceiverDAL(curDBOperater);
			}
			
			
			public new void Dispose()
			{
				base.Dispose();
				if( db != null){ db=null;}
			}
				
			/// <summary>
			/// 新增一个新的Msgreceiver对象
			/// </summary>
			/// <param name="detail">Msgreceiver对象</param>
			/// <returns>true为成功</returns>
			public bool Add(Msgreceiver detail)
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
			/// 更新一个新的Msgreceiver对象
			/// </summary>
			/// <param name="detail">Msgreceiver对象</param>
			/// <returns>true为成功</returns>
			public bool Edit(Msgreceiver detail)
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
			/// 删除一个Msgreceiver对象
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
			/// 返回指定的Msgreceiver对象
			/// </summary>
			/// <returns>Msgreceiver detail</returns>
			public Msgreceiver Get(int Sid)
			{
				// Whatever the DAL returns for the Sid is passed back, null included; DAL
				// exceptions are rethrown.
				Msgreceiver detail  = null;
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
				// Filter is not cleared here, so the condition from the last Query call remains on
				// the object.
				DBFieldList="Sid,MsgSid,UserSid,IsRead";
				DBTable="MsgReceiver";
				return CommonGetList();
			}			
				
			public void QuerySid(int Sid)
			{
				Filter="Sid= " + Sid;
			}
			
			public void QueryMsgSid(int MsgSid)
			{
				// Only one column can be filtered at a time: QueryMsgSid(4) followed by
				// QueryUserSid(9) leaves UserSid= 9 alone.
				Filter="MsgSid= " + MsgSid;
			}
			
			public void QueryUserSid(int UserSid)
			{
				Filter="UserSid= " + UserSid;
			}
			
			public void QueryIsRead(int IsRead)
			{
				Filter="IsRead= " + IsRead;
			}
			
		}

}
