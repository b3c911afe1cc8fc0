/*
 * Maps the NdPopedom table for pages. Add, edit, delete and get each forward to an NdpopedomDAL
 * built over the inherited curDBOperater, returning its result or letting its exception through.
 * GetList reads Sid, DirSid and UserSid through the inherited CommonGetList. The three Query
 * methods each set the inherited Filter to an integer equality and only take effect if called
 * before GetList.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Ndpopedom 的業務邏輯
    /// </summary>
    public class NdpopedomBLL : BaseBusiness
    {
        /// <summary>
        /// Assigned in both constructors and nulled by Dispose, after which Add, Edit, Delete and
        /// Get would dereference null.
        /// </summary>
        private NdpopedomDAL db = null;

        /// <summary>
        /// NdpopedomBLL 的初始化
        /// </summary>
        public NdpopedomBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new NdpopedomDAL(curDBOperater);
        }

        public NdpopedomBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // The base constructor has run, so curDBOperater is whatever BaseBusiness set.
            db = new NdpopedomDAL(curDBOperater);
        }

        /// <summary>
        /// Declared new, so a BaseBusiness-typed reference calls only the base Dispose, not this
        /// one.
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
        public Boolean Add(DallaVan.Model.Ndpopedom detail)
        {
            Boolean op = false;
            try
            {
                // op changes from false only through this call. A thrown exception goes straight
                // back out via the catch.
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // Rethrows the DAL's exception with its type unchanged.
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
        public Boolean Edit(DallaVan.Model.Ndpopedom detail)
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
        public DallaVan.Model.Ndpopedom Get(int Sid)
        {
            DallaVan.Model.Ndpopedom op = null;
            try
            {
                // Passes Sid through and returns whatever the DAL gives, null included.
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
            this.DBFieldList = @"Sid,DirSid,UserSid";
            this.DBTable = "NdPopedom";
            // Filter is not reset here, so it stays as an earlier Query call set it.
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
        /// 根據指定DirSid查詢
        /// </summary>
        /// <param name="DirSid"></param>
        public void QueryDirSid(int DirSid)
        {
            // For DirSid 5 the condition is "DirSid= 5". Zero is not skipped.
            this.Filter = "DirSid= " + DirSid;
        }

        /// <summary>
        /// 根據指定UserSid查詢
        /// </summary>
        /// <param name="UserSid"></param>
        public void QueryUserSid(int UserSid)
        {
            // UserSid is concatenated as a number; for example, 20 gives "UserSid= 20".
            this.Filter = "UserSid= " + UserSid;
        }

        #endregion
    }
}
