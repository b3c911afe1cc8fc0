using System;
using System.Data;
using System.Globalization;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Daycomplete 的業務邏輯
    /// </summary>
    public class DaycompleteBLL : BaseBusiness
    {
        /// <summary>
        /// Set by both constructors and bound to curDBOperater.
        /// </summary>
        private DaycompleteDAL db = null;

        /// <summary>
        /// DaycompleteBLL 的初始化
        /// </summary>
        public DaycompleteBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new DaycompleteDAL(curDBOperater);
        }

        /// <summary>
        /// Shares the caller's DBOperate instead of the base default.
        /// </summary>
        public DaycompleteBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new DaycompleteDAL(curDBOperater);
        }

        /// <summary>
        /// Hides the base Dispose with new, so it runs only when called through the DaycompleteBLL
        /// type.
        /// </summary>
        public new void Dispose()
        {
            // The base cleanup runs first, then only the db reference is cleared.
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
        public Boolean Add(DallaVan.Model.Daycomplete detail)
        {
            Boolean op = false;
            try
            {
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // Exceptions reach the caller, so false comes back only from the DAL.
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
        public Boolean Edit(DallaVan.Model.Daycomplete detail)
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
        public DallaVan.Model.Daycomplete Get(int Sid)
        {
            DallaVan.Model.Daycomplete op = null;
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
            // Must be set before CommonGetList, which reads these together with Filter.
            this.DBFieldList = @"Sid,ComDay,Title,Content,Type,UserSid,PubDate";
            this.DBTable = "DayComplete";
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
        /// 根據指定ComDay查詢
        /// </summary>
        /// <param name="ComDay"></param>
        public void QueryComDay(DateTime ComDay)
        {
            // Built as a quoted invariant-format literal, so the literal includes the
            // time part and does not depend on the server's culture.
            this.Filter = "ComDay= '" + ComDay.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// 根據指定Title查詢
        /// </summary>
        /// <param name="Title"></param>
        public void QueryTitle(string Title)
        {
            // Null or blank titles add no condition and leave Filter as it was.
            if ((Title != null && Title.Trim() != ""))
            {
                // The text goes through StringUtils.ToSQL and inside quotes with % on both sides,
                // so it matches anywhere in Title.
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
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        /// <summary>
        /// 根據指定Type查詢
        /// </summary>
        /// <param name="Type"></param>
        public void QueryType(int Type)
        {
            // Type is compared as an integer with no range check.
            this.Filter = "Type= " + Type;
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
        /// 根據指定PubDate查詢
        /// </summary>
        /// <param name="PubDate"></param>
        public void QueryPubDate(DateTime PubDate)
        {
            // Like ComDay, PubDate is matched by equality on the invariant-formatted text, including
            // the time.
            this.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        #endregion
    }
}
