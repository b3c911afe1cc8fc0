/*
 * Serves Msg records to pages. Add and AddId both insert through a MsgDAL: Add reports success,
 * and AddId returns the number the DAL gives back. Edit, Delete and Get forward their argument the
 * same way. GetList fetches six Msg columns through the inherited CommonGetList, using whatever a
 * Query method has already set in the inherited Filter. Title and Content use a contains match;
 * Sid, IsAll and UserSid use integer equality. Pubdate compares against invariant text with whole
 * seconds only, so any fraction of a second is left out of the literal.
 */
using System;
using System.Data;
using System.Globalization;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Msg 的業務邏輯
    /// </summary>
    public class MsgBLL : BaseBusiness
    {
        /// <summary>
        /// The MsgDAL behind every record method. It is null after Dispose.
        /// </summary>
        private MsgDAL db = null;

        /// <summary>
        /// MsgBLL 的初始化
        /// </summary>
        public MsgBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new MsgDAL(curDBOperater);
        }

        public MsgBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // Built only after base(page, oper) returns, so it sees the curDBOperater the base
            // class holds.
            db = new MsgDAL(curDBOperater);
        }

        /// <summary>
        /// The new keyword hides the base method, so calling Dispose on a BaseBusiness-typed
        /// variable runs only base.Dispose.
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
        public Boolean Add(DallaVan.Model.Msg detail)
        {
            Boolean op = false;
            try
            {
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // Rethrows the DAL's exception to the caller; nothing is absorbed here.
                throw ex;
            }
            finally
            {
            }
            return op;
        }

        /// <summary>
        ///增加單筆資料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns>傳回新增資料的編號</returns>
        public int AddId(DallaVan.Model.Msg detail)
        {
            int retId=0;
            try
            {
                // db.AddId's value replaces the initial 0. If the DAL throws, the catch rethrows
                // and no number is returned.
                retId = db.AddId(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return retId;
        }
        #endregion

        #region 修改單筆資料
        /// <summary>
        /// 修改單筆資料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns>成功傳回ture失敗false</returns>
        public Boolean Edit(DallaVan.Model.Msg detail)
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
        public DallaVan.Model.Msg Get(int Sid)
        {
            DallaVan.Model.Msg op = null;
            try
            {
                // A null result from the DAL is passed through without a check.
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
            this.DBFieldList = @"Sid,Title,Content,IsAll,UserSid,Pubdate";
            this.DBTable = "Msg";
            // Does not set Filter, so filtering depends on Query calls made beforehand.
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
        /// 根據指定Title查詢
        /// </summary>
        /// <param name="Title"></param>
        public void QueryTitle(string Title)
        {
            if ((Title != null && Title.Trim() != ""))
            {
                // A blank or null Title leaves Filter unchanged. Other text is run through
                // StringUtils.ToSQL untrimmed and placed between % signs.
                this.Filter = "Title like '%" + StringUtils.ToSQL(Title) + "%'";
            }
        }

        /// <summary>
        /// 根據指定Content查詢
        /// </summary>
        /// <param name="Content"></param>
        public void QueryContent(string Content)
        {
            if ((Content != null && Content.Trim() != ""))
            {
                // Same guard as Title: "   " sets nothing, while " note" is searched with its
                // leading space kept.
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        /// <summary>
        /// 根據指定IsAll查詢
        /// </summary>
        /// <param name="IsAll"></param>
        public void QueryIsAll(int IsAll)
        {
            // IsAll is written as an integer, so 1 gives "IsAll= 1".
            this.Filter = "IsAll= " + IsAll;
        }

        /// <summary>
        /// 根據指定UserSid查詢
        /// </summary>
        /// <param name="UserSid"></param>
        public void QueryUserSid(int UserSid)
        {
            // UserSid 0 still produces "UserSid= 0".
            this.Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// 根據指定Pubdate查詢
        /// </summary>
        /// <param name="Pubdate"></param>
        public void QueryPubdate(DateTime Pubdate)
        {
            // Built from the DateTime as quoted invariant-culture text, so only an exact
            // timestamp matches.
            this.Filter = "Pubdate= '" + Pubdate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        #endregion
    }
}
