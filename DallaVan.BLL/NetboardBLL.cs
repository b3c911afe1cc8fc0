/*
 * Lets pages manage NetBoard records. Add, Edit, Delete and Get each forward to a NetboardDAL
 * created on the inherited curDBOperater, and its result or exception is what the caller gets.
 * GetList pulls six NetBoard columns through the inherited CommonGetList. Before that, a Query
 * method may set the inherited Filter: Name and Des as contains matches on non-blank text, and
 * Sid, CatalogSid, OnlineNum and IsOpen as integer equality.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Netboard 的業務邏輯
    /// </summary>
    public class NetboardBLL : BaseBusiness
    {
        /// <summary>
        /// The NetboardDAL used by the record methods. It is null once Dispose has run.
        /// </summary>
        private NetboardDAL db = null;

        /// <summary>
        /// NetboardBLL 的初始化
        /// </summary>
        public NetboardBLL(System.Web.UI.Page page)
            : base(page)
        {
            // Runs after the base constructor, so the DAL gets the curDBOperater BaseBusiness
            // prepared.
            db = new NetboardDAL(curDBOperater);
        }

        public NetboardBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new NetboardDAL(curDBOperater);
        }

        /// <summary>
        /// Hides the base Dispose via new, and is only reached through a NetboardBLL reference.
        /// Base cleanup happens first, then db is released.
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
        public Boolean Add(DallaVan.Model.Netboard detail)
        {
            Boolean op = false;
            try
            {
                op = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                // Rethrows the DAL's exception, so false is returned only when db.Add reports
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
        public Boolean Edit(DallaVan.Model.Netboard detail)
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
        public DallaVan.Model.Netboard Get(int Sid)
        {
            DallaVan.Model.Netboard op = null;
            try
            {
                // Hands Sid to the DAL and returns its object as is, null included.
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
            this.DBFieldList = @"Sid,Name,Des,CatalogSid,OnlineNum,IsOpen";
            this.DBTable = "NetBoard";
            // Leaves Filter alone, so call a Query method first if the list should be narrowed.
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
        /// 根據指定Name查詢
        /// </summary>
        /// <param name="Name"></param>
        public void QueryName(string Name)
        {
            if ((Name != null && Name.Trim() != ""))
            {
                // A null, empty or whitespace Name sets nothing. Otherwise the raw value goes
                // through StringUtils.ToSQL and is placed between % signs for a contains match.
                this.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
            }
        }

        /// <summary>
        /// 根據指定Des查詢
        /// </summary>
        /// <param name="Des"></param>
        public void QueryDes(string Des)
        {
            if ((Des != null && Des.Trim() != ""))
            {
                // Same rule as Name: "  " changes nothing, and " x" is searched with its leading
                // space.
                this.Filter = "Des like '%" + StringUtils.ToSQL(Des) + "%'";
            }
        }

        /// <summary>
        /// 根據指定CatalogSid查詢
        /// </summary>
        /// <param name="CatalogSid"></param>
        public void QueryCatalogSid(int CatalogSid)
        {
            // CatalogSid 4 gives "CatalogSid= 4".
            this.Filter = "CatalogSid= " + CatalogSid;
        }

        /// <summary>
        /// 根據指定OnlineNum查詢
        /// </summary>
        /// <param name="OnlineNum"></param>
        public void QueryOnlineNum(int OnlineNum)
        {
            // OnlineNum is matched exactly; for example, 0 gives "OnlineNum= 0" rather than no
            // condition.
            this.Filter = "OnlineNum= " + OnlineNum;
        }

        /// <summary>
        /// 根據指定IsOpen查詢
        /// </summary>
        /// <param name="IsOpen"></param>
        public void QueryIsOpen(int IsOpen)
        {
            // IsOpen is an int, so 1 gives "IsOpen= 1".
            this.Filter = "IsOpen= " + IsOpen;
        }

        #endregion
    }
}
