/*
 * Gives pages add, edit, delete and get on PerSpace rows by forwarding to a PerspaceDAL built over
 * the inherited curDBOperater. GetList reads Sid, PSid and FileSize through the inherited
 * CommonGetList, narrowed by the inherited Filter that a Query method set beforehand. All three
 * filters are exact integer matches.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Perspace 的業務邏輯
    /// </summary>
    public class PerspaceBLL : BaseBusiness
    {
        /// <summary>
        /// Holds the PerspaceDAL; it is set by the constructors and cleared by Dispose.
        /// </summary>
        private PerspaceDAL db = null;

        /// <summary>
        /// PerspaceBLL 的初始化
        /// </summary>
        public PerspaceBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new PerspaceDAL(curDBOperater);
        }

        public PerspaceBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // The base constructor has already run, so the DAL uses the curDBOperater it left.
            db = new PerspaceDAL(curDBOperater);
        }

        /// <summary>
        /// Hides the base Dispose with new, so a BaseBusiness-typed call never reaches this body.
        /// Base cleanup runs first.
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
        public Boolean Add(DallaVan.Model.Perspace detail)
        {
            Boolean op = false;
            try
            {
                // db.Add's result is returned. On an exception the catch rethrows, and the false
                // default is not returned.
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
        public Boolean Edit(DallaVan.Model.Perspace detail)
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
                // Same pattern: the DAL's true or false comes back, or its exception.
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
        public DallaVan.Model.Perspace Get(int Sid)
        {
            DallaVan.Model.Perspace op = null;
            try
            {
                // Returns the DAL's object unchecked, null included.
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
            this.DBFieldList = @"Sid,PSid,FileSize";
            this.DBTable = "PerSpace";
            // This only chooses columns and table, so Filter stays as earlier Query calls set it.
            return this.CommonGetList();
        }

        /// <summary>
        /// 根據指定Sid查詢
        /// </summary>
        /// <param name="Sid"></param>
        public void QuerySid(int Sid)
        {
            // Sid 0 still writes "Sid= 0".
            this.Filter = "Sid= " + Sid;
        }

        /// <summary>
        /// 根據指定PSid查詢
        /// </summary>
        /// <param name="PSid"></param>
        public void QueryPSid(int PSid)
        {
            // PSid 2 gives "PSid= 2".
            this.Filter = "PSid= " + PSid;
        }

        /// <summary>
        /// 根據指定FileSize查詢
        /// </summary>
        /// <param name="FileSize"></param>
        public void QueryFileSize(int FileSize)
        {
            // FileSize must match exactly, and there is no range form. For example, 0 gives
            // "FileSize= 0".
            this.Filter = "FileSize= " + FileSize;
        }
        #endregion
    }
}
