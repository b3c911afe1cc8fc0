/*
 * Wraps EmailReceiver rows for pages. Add, edit, delete and get pass the Model.Emailreceiver
 * object or Sid to an EmailreceiverDAL, whose results and exceptions come back unchanged. Listing
 * reads Sid, EmailSid, UserSid, IsRead and Type through the inherited CommonGetList. Every filter
 * here is an integer equality, set on the inherited Filter by a Query method called before
 * GetList.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Emailreceiver 的業務邏輯
    /// </summary>
    public class EmailreceiverBLL : BaseBusiness
    {
        private string MODULE_NAME = "____";
        /// <summary>
        /// Built over curDBOperater in both constructors and nulled by Dispose, which leaves the
        /// record methods unusable afterwards.
        /// </summary>
        private EmailreceiverDAL db = null;

        /// <summary>
        /// EmailreceiverBLL 的初始化
        /// </summary>
        public EmailreceiverBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new EmailreceiverDAL(curDBOperater);
        }

        public EmailreceiverBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // Uses curDBOperater after base(page, oper) has run, so the DAL shares the operator
            // the base class holds rather than taking oper itself.
            db = new EmailreceiverDAL(curDBOperater);
        }

        /// <summary>
        /// Because of new, only a call made through an EmailreceiverBLL reference reaches this
        /// method. base.Dispose runs first, then db is dropped.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }

        #region 增加單筆資料
        /// <summary>
        ///增加單筆資料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns>成功傳回ture失敗false</returns>
        public Boolean Add(DallaVan.Model.Emailreceiver detail)
        {
            Boolean op = false;
            try
            {
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // Rethrows what the DAL raised, so a failed add reaches the caller as an exception
                // rather than as a false result.
                throw ex;
            }
            finally
            {
            }
            return op;
        }
        #endregion

        #region 修改單筆資料
        /// <summary>
        /// 修改單筆資料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns>成功傳回ture失敗false</returns>
        public Boolean Edit(DallaVan.Model.Emailreceiver detail)
        {
            Boolean op = false;
            try
            {
                op = db.Edit(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return op;
        }
        #endregion

        #region 刪除單筆資料
        /// <summary>
        /// 刪除單筆資料
        /// </summary>
        /// <param name="Sid"></param>
        /// <returns>成功傳回ture失敗false</returns>
        public Boolean Delete(int Sid)
        {
            Boolean op = false;
            try
            {
                op = db.Delete(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return op;
        }
        #endregion

        #region 取得某筆資料
        /// <summary>
        /// 取得某筆資料
        /// </summary>
        /// <param name="Sid"></param>
        /// <returns>傳回資料物件</returns>
        public DallaVan.Model.Emailreceiver Get(int Sid)
        {
            DallaVan.Model.Emailreceiver op = null;
            try
            {
                // A null from db.Get is returned as is, so callers check for it before reading
                // fields.
                op = db.Get(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return op;
        }
        #endregion

        #region 查詢
        /// <summary>
        /// 取得查詢結果
        /// </summary>
        public DataTable GetList()
        {
            this.DBFieldList = @"Sid,EmailSid,UserSid,IsRead,Type";
            this.DBTable = "EmailReceiver";
            // Uses whatever Filter the last Query call left, since this method sets only the field
            // list and table.
            return this.CommonGetList();
        }

        /// <summary>
        /// 根據指定Sid查詢
        /// </summary>
        /// <param name="Sid"></param>
        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        /// <summary>
        /// 根據指定EmailSid查詢
        /// </summary>
        /// <param name="EmailSid"></param>
        public void QueryEmailSid(int EmailSid)
        {
            // For EmailSid 7 the condition is "EmailSid= 7". Zero and negative numbers are written
            // the same way and are not treated as no filter.
            this.Filter = "EmailSid= " + EmailSid;
        }

        /// <summary>
        /// 根據指定UserSid查詢
        /// </summary>
        /// <param name="UserSid"></param>
        public void QueryUserSid(int UserSid)
        {
            this.Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// 根據指定IsRead查詢
        /// </summary>
        /// <param name="IsRead"></param>
        public void QueryIsRead(int IsRead)
        {
            // Takes an int, so the value is written as a number; for example, 1 gives "IsRead= 1".
            this.Filter = "IsRead= " + IsRead;
        }

        /// <summary>
        /// 根據指定Type查詢
        /// </summary>
        /// <param name="Type"></param>
        public void QueryType(int Type)
        {
            this.Filter = "Type= " + Type;
        }

        #endregion
    }
}
