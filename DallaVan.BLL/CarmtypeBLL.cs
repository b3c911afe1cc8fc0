/*
 * Gives pages single-record add, edit, delete and get on CarMType by handing each call to a
 * CarmtypeDAL, and lists rows through the inherited CommonGetList. Both constructors build that
 * DAL over the inherited curDBOperater once BaseBusiness has set up. Listing takes two steps. A
 * Query method only writes the inherited Filter, then GetList sets fields and table and calls
 * CommonGetList without touching Filter.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Carmtype 的業務邏輯
    /// </summary>
    public class CarmtypeBLL : BaseBusiness
    {
        /// <summary>
        /// Set in each constructor and cleared by Dispose. Add, Edit, Delete and Get all
        /// dereference it, so they fail once it is null.
        /// </summary>
        private CarmtypeDAL db = null;

        /// <summary>
        /// CarmtypeBLL 的初始化
        /// </summary>
        public CarmtypeBLL(System.Web.UI.Page page)
            : base(page)
        {
            // The base constructor has already run by this point, so curDBOperater holds whatever
            // BaseBusiness assigned.
            db = new CarmtypeDAL(curDBOperater);
        }

        /// <summary>
        /// Passes an existing DBOperate to the base class. The DAL is still built from
        /// curDBOperater, not from oper directly.
        /// </summary>
        public CarmtypeBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new CarmtypeDAL(curDBOperater);
        }

        /// <summary>
        /// Declared with new, so it hides the base Dispose rather than overriding it. A call
        /// through a BaseBusiness reference runs only the base version and leaves db set.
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
        public Boolean Add(DallaVan.Model.Carmtype detail)
        {
            Boolean op = false;
            try
            {
                // The false start value is returned only when db.Add itself returns false. An
                // exception skips the return and goes back to the caller through the catch.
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
        public Boolean Edit(DallaVan.Model.Carmtype detail)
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
        public DallaVan.Model.Carmtype Get(int Sid)
        {
            DallaVan.Model.Carmtype op = null;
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
            this.DBFieldList = @"Sid,Name,Content";
            this.DBTable = "CarMType";
            return this.CommonGetList();
        }

        /// <summary>
        /// 根據指定Sid查詢
        /// </summary>
        /// <param name="Sid"></param>
        public void QuerySid(int Sid)
        {
            // The int is concatenated as is, so 42 gives "Sid= 42", and 0 still sets "Sid= 0"
            // rather than clearing the filter.
            this.Filter = "Sid= " + Sid;
        }

        /// <summary>
        /// 根據指定Name查詢
        /// </summary>
        /// <param name="Name"></param>
        public void QueryName(string Name)
        {
            // Null, empty or whitespace-only text leaves Filter as it was. Otherwise the untrimmed
            // value goes through StringUtils.ToSQL and is wrapped in % on both sides, so " van "
            // keeps its spaces inside the pattern.
            if ((Name != null && Name.Trim() != ""))
            {
                this.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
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

        #endregion
    }
}
