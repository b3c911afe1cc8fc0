/*
 * Handles FlowStep records for pages through a FlowstepDAL. Add returns only success, while AddId
 * returns the number the DAL reports for the new row. Edit, Delete and Get pass through the same
 * way, and any DAL exception reaches the caller. GetList reads seven FlowStep columns via the
 * inherited CommonGetList, narrowed by whichever Query method set the inherited Filter beforehand.
 * Des is the only text filter; the rest match integers exactly.
 */
using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    /// <summary>
    /// Flowstep 的業務邏輯
    /// </summary>
    public class FlowstepBLL : BaseBusiness
    {
        /// <summary>
        /// Holds the FlowstepDAL made from curDBOperater. Dispose sets it to null, after which Add,
        /// AddId, Edit, Delete and Get cannot run.
        /// </summary>
        private FlowstepDAL db = null;

        /// <summary>
        /// FlowstepBLL 的初始化
        /// </summary>
        public FlowstepBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new FlowstepDAL(curDBOperater);
        }

        /// <summary>
        /// Passes oper on to BaseBusiness. The DAL below then reads curDBOperater, which the base
        /// constructor has already set.
        /// </summary>
        public FlowstepBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new FlowstepDAL(curDBOperater);
        }

        /// <summary>
        /// Hides the base Dispose with new, so disposing through a BaseBusiness-typed variable
        /// skips the db cleanup here.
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
        public Boolean Add(DallaVan.Model.Flowstep detail)
        {
            Boolean op = false;
            try
            {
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

        /// <summary>
        ///增加單筆資料
        /// </summary>
        /// <param name="detail"></param>
        /// <returns>傳回新增資料的編號</returns>
        public int AddId(DallaVan.Model.Flowstep detail)
        {
            // The 0 start value only comes back when db.AddId itself returns 0, because an
            // exception leaves through the catch before the return.
            int retId=0;
            try
            {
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
        public Boolean Edit(DallaVan.Model.Flowstep detail)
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
        public DallaVan.Model.Flowstep Get(int Sid)
        {
            // Whatever db.Get returns, including null, is returned unchanged.
            DallaVan.Model.Flowstep op = null;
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
            this.DBFieldList = @"Sid,ActionSid,IsJoin,Des,Num,FlowSid,IsEnd";
            this.DBTable = "FlowStep";
            // Sets no Filter itself, so a Query call meant to narrow the list has to come before
            // this.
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
        /// 根據指定ActionSid查詢
        /// </summary>
        /// <param name="ActionSid"></param>
        public void QueryActionSid(int ActionSid)
        {
            this.Filter = "ActionSid= " + ActionSid;
        }

        /// <summary>
        /// 根據指定IsJoin查詢
        /// </summary>
        /// <param name="IsJoin"></param>
        public void QueryIsJoin(int IsJoin)
        {
            // The int goes in as is, so IsJoin 1 gives "IsJoin= 1", and 0 gives "IsJoin= 0" rather
            // than an empty filter.
            this.Filter = "IsJoin= " + IsJoin;
        }

        /// <summary>
        /// 根據指定Des查詢
        /// </summary>
        /// <param name="Des"></param>
        public void QueryDes(string Des)
        {
            if ((Des != null && Des.Trim() != ""))
            {
                // Runs only for text that is neither null nor blank after Trim. The pattern uses
                // the untrimmed value through StringUtils.ToSQL, wrapped as %value% for a contains
                // match.
                this.Filter = "Des like '%" + StringUtils.ToSQL(Des) + "%'";
            }
        }

        /// <summary>
        /// 根據指定Num查詢
        /// </summary>
        /// <param name="Num"></param>
        public void QueryNum(int Num)
        {
            this.Filter = "Num= " + Num;
        }

        /// <summary>
        /// 根據指定FlowSid查詢
        /// </summary>
        /// <param name="FlowSid"></param>
        public void QueryFlowSid(int FlowSid)
        {
            // With FlowSid 3 the condition reads "FlowSid= 3".
            this.Filter = "FlowSid= " + FlowSid;
        }

        /// <summary>
        /// 根據指定IsEnd查詢
        /// </summary>
        /// <param name="IsEnd"></param>
        public void QueryIsEnd(int IsEnd)
        {
            // Matches IsEnd as an integer. The value is not range-checked, so any int, negative
            // ones included, goes into the condition.
            this.Filter = "IsEnd= " + IsEnd;
        }

        #endregion
    }
}
