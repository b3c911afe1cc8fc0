/*
 * Gives pages add, edit, delete and get on NoticeReceiver rows through a NoticereceiverDAL created
 * over the inherited curDBOperater. Results and exceptions from the DAL come back unchanged.
 * GetList selects Sid, NoticeSid, UserSid and IsRead through the inherited CommonGetList. Each
 * Query method writes one integer equality to the inherited Filter, and GetList relies on it being
 * set beforehand.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Noticereceiver 的業務邏輯
    /// </summary>
    public class NoticereceiverBLL : BaseBusiness
    {
        private string MODULE_NAME = "____";
        /// <summary>
        /// Built in both constructors. Once Dispose sets it to null, Add, Edit, Delete and Get can
        /// no longer run.
        /// </summary>
        private NoticereceiverDAL db = null;

        /// <summary>
        /// NoticereceiverBLL 的初始化
        /// </summary>
        public NoticereceiverBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new NoticereceiverDAL(curDBOperater);
        }

        public NoticereceiverBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // base(page, oper) has completed here, so curDBOperater is already the base class's
            // operator.
            db = new NoticereceiverDAL(curDBOperater);
        }

        /// <summary>
        /// The new modifier hides the base method, so a BaseBusiness-typed variable calls only
        /// base.Dispose and leaves db in place.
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
        public Boolean Add(DallaVan.Model.Noticereceiver detail)
        {
            Boolean op = false;
            try
            {
                // Returns db.Add's result. The false default is never returned after an exception,
                // because the catch rethrows.
                op = db.Add(detail);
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

        #region 修改單筆資料
        /// <summary>
        /// 修改單筆資料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns>成功傳回ture失敗false</returns>
        public Boolean Edit(DallaVan.Model.Noticereceiver detail)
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
                // Passes Sid straight to the DAL and returns its true or false.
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
        public DallaVan.Model.Noticereceiver Get(int Sid)
        {
            DallaVan.Model.Noticereceiver op = null;
            try
            {
                // Null from the DAL passes straight through to the caller.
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
            this.DBFieldList = @"Sid,NoticeSid,UserSid,IsRead";
            this.DBTable = "NoticeReceiver";
            // Filter is not touched here, so Query calls must come first.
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
        /// 根據指定NoticeSid查詢
        /// </summary>
        /// <param name="NoticeSid"></param>
        public void QueryNoticeSid(int NoticeSid)
        {
            // NoticeSid 3 gives "NoticeSid= 3", and zero is written out too.
            this.Filter = "NoticeSid= " + NoticeSid;
        }

        /// <summary>
        /// 根據指定UserSid查詢
        /// </summary>
        /// <param name="UserSid"></param>
        public void QueryUserSid(int UserSid)
        {
            // UserSid is concatenated as a plain number.
            this.Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// 根據指定IsRead查詢
        /// </summary>
        /// <param name="IsRead"></param>
        public void QueryIsRead(int IsRead)
        {
            // IsRead takes an int, so 0 gives "IsRead= 0" and is not skipped.
            this.Filter = "IsRead= " + IsRead;
        }

        #endregion
    }
}
