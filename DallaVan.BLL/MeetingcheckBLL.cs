/*
 * Lets pages add, edit, delete and fetch MeetingCheck records by forwarding each call to a
 * MeetingcheckDAL built on the inherited curDBOperater. Lists come from the inherited
 * CommonGetList over the four MeetingCheck columns, after the field list and table are set. Query
 * methods set the inherited Filter to an integer equality and must be called before GetList to
 * take part.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Meetingcheck 的業務邏輯
    /// </summary>
    public class MeetingcheckBLL : BaseBusiness
    {
        /// <summary>
        /// Created in the constructors and set to null in Dispose. The record methods call through
        /// it directly, so they need it set.
        /// </summary>
        private MeetingcheckDAL db = null;

        /// <summary>
        /// MeetingcheckBLL 的初始化
        /// </summary>
        public MeetingcheckBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new MeetingcheckDAL(curDBOperater);
        }

        /// <summary>
        /// Second overload for callers that already have a DBOperate. It goes to the base
        /// constructor, and the DAL is then built from curDBOperater.
        /// </summary>
        public MeetingcheckBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new MeetingcheckDAL(curDBOperater);
        }

        /// <summary>
        /// Runs base.Dispose before dropping db. Because it is declared new, it is not reached
        /// through a BaseBusiness reference.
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
        public Boolean Add(DallaVan.Model.Meetingcheck detail)
        {
            Boolean op = false;
            try
            {
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // The DAL's exception is rethrown, so false comes back only when db.Add returns
                // false.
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
        public Boolean Edit(DallaVan.Model.Meetingcheck detail)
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
                // Returns the DAL's result unchanged; op is reassigned before the return on every
                // path that reaches it.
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
        public DallaVan.Model.Meetingcheck Get(int Sid)
        {
            DallaVan.Model.Meetingcheck op = null;
            try
            {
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
            // Only these four columns are requested, and GetList leaves Filter as the Query
            // methods set it.
            this.DBFieldList = @"Sid,MeetingSid,UserSid,IsRead";
            this.DBTable = "MeetingCheck";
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
        /// 根據指定MeetingSid查詢
        /// </summary>
        /// <param name="MeetingSid"></param>
        public void QueryMeetingSid(int MeetingSid)
        {
            // MeetingSid 12 yields "MeetingSid= 12". A zero value is still written out as a
            // condition.
            this.Filter = "MeetingSid= " + MeetingSid;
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
            // IsRead is an int here, so 0 gives "IsRead= 0" rather than no condition.
            this.Filter = "IsRead= " + IsRead;
        }

        #endregion
    }
}
