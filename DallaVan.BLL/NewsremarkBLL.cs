/*
 * Handles NewsRemark records. Add, edit, delete and get go to a NewsremarkDAL built on the
 * inherited curDBOperater, returning the DAL's answer or its exception. GetList requests six
 * NewsRemark columns through the inherited CommonGetList, filtered by whatever a prior Query call
 * put in the inherited Filter. Content and PubIp are contains matches on non-blank text, while
 * Sid, UserSid and NewsSid use integer equality. Pubdate compares against invariant text that
 * keeps milliseconds, so values differing by less than a millisecond give the same literal.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Newsremark 的業務邏輯
    /// </summary>
    public class NewsremarkBLL : BaseBusiness
    {
        /// <summary>
        /// Set in both constructors and nulled by Dispose, and the record methods need it non-null.
        /// </summary>
        private NewsremarkDAL db = null;

        /// <summary>
        /// NewsremarkBLL 的初始化
        /// </summary>
        public NewsremarkBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new NewsremarkDAL(curDBOperater);
        }

        public NewsremarkBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // The DAL is built after base(page, oper), from curDBOperater rather than from oper.
            db = new NewsremarkDAL(curDBOperater);
        }

        /// <summary>
        /// Declared new, so it runs only through a NewsremarkBLL-typed reference. base.Dispose
        /// comes before db is cleared.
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
        public Boolean Add(DallaVan.Model.Newsremark detail)
        {
            Boolean op = false;
            try
            {
                // op takes db.Add's value. An exception bypasses the return and is rethrown.
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // Passes the DAL's exception on to the caller.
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
        public Boolean Edit(DallaVan.Model.Newsremark detail)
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
        public DallaVan.Model.Newsremark Get(int Sid)
        {
            DallaVan.Model.Newsremark op = null;
            try
            {
                // Returns what the DAL returns for Sid, null included.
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
            this.DBFieldList = @"Sid,Content,UserSid,PubIp,NewsSid,Pubdate";
            this.DBTable = "NewsRemark";
            // Sets only fields and table, so Filter is left as earlier Query calls set it.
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
        /// 根據指定Content查詢
        /// </summary>
        /// <param name="Content"></param>
        public void QueryContent(string Content)
        {
            if ((Content != null && Content.Trim() != ""))
            {
                // Blank or null Content sets nothing. Other text is passed untrimmed through
                // StringUtils.ToSQL and enclosed in %.
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        /// <summary>
        /// 根據指定UserSid查詢
        /// </summary>
        /// <param name="UserSid"></param>
        public void QueryUserSid(int UserSid)
        {
            // UserSid 9 yields "UserSid= 9".
            this.Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// 根據指定PubIp查詢
        /// </summary>
        /// <param name="PubIp"></param>
        public void QueryPubIp(string PubIp)
        {
            if ((PubIp != null && PubIp.Trim() != ""))
            {
                // Same guard and pattern as Content, so a partial PubIp text matches any value
                // containing it.
                this.Filter = "PubIp like '%" + StringUtils.ToSQL(PubIp) + "%'";
            }
        }

        /// <summary>
        /// 根據指定NewsSid查詢
        /// </summary>
        /// <param name="NewsSid"></param>
        public void QueryNewsSid(int NewsSid)
        {
            // The int goes in unchanged, so NewsSid 0 still sets "NewsSid= 0".
            this.Filter = "NewsSid= " + NewsSid;
        }

        /// <summary>
        /// 根據指定Pubdate查詢
        /// </summary>
        /// <param name="Pubdate"></param>
        public void QueryPubdate(DateTime Pubdate)
        {
            // The DateTime is written as a quoted ISO 8601 literal in the invariant culture, so the
            // literal does not depend on the server's culture settings.
            this.Filter = "Pubdate= '" + Pubdate.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }

        #endregion
    }
}
