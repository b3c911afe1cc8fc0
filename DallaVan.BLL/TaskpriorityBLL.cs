/*
 * Wraps a TaskpriorityDAL for the TaskPriority table, whose listed columns are Sid, Name and Des.
 * Add, Edit, Delete and Get are relayed to the DAL created from the inherited curDBOperater. For
 * listing, QuerySid assigns an equality condition to the inherited Filter and QueryName and
 * QueryDes assign substring patterns. GetList then sets the three columns and the table and calls
 * CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// TaskpriorityBLL 的摘要说明
    /// </summary>
    public class TaskpriorityBLL : BaseBusiness
    {
        /// <summary>
        /// Holds the DAL used by all four record methods; it is null after Dispose.
        /// </summary>
        TaskpriorityDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskpriorityBLL(System.Web.UI.Page page)
            : base(page)
        {
            // The DAL is created after base(page) runs, from the curDBOperater it prepared.
            db = new TaskpriorityDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskpriorityBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new TaskpriorityDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // Dispose should come last, because db is null afterwards and every record method
            // dereferences it.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Taskpriority detail)
        {
            bool ret = false;
            try
            {

                // Success or failure is whatever TaskpriorityDAL.Add returns; exceptions
                // propagate.
                ret = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Edit(Taskpriority detail)
        {
            bool ret = false;
            try
            {

                ret = db.Edit(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Sid">ID</param>
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                ret = db.Delete(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        public Taskpriority Get(int Sid)
        {
            Taskpriority ret;
            try
            {
                // A missing record yields the DAL's result for that case, returned here without a
                // check.
                ret = db.Get(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        public DataTable GetList()
        {
            base.DBFieldList = "Sid,Name,Des";
            base.DBTable = "TaskPriority";
            // The base reads nothing from parameters here, so the fields and table must be set on
            // it before this call.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Assigning Filter here is ANDed with any name or description criterion set before.
            base.Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {

            // Null, empty or spaces-only input adds no condition. "High" gives "Name like
            // '%High%'".
            if (!(Name == null || Name.Trim() == ""))
            {
                base.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
            }
        }

        public void QueryDes(string Des)
        {

            if (!(Des == null || Des.Trim() == ""))
            {
                // Des uses the same rule: blank is skipped, and other text passes through
                // StringUtils.ToSQL inside '%' wildcards.
                base.Filter = "Des like '%" + StringUtils.ToSQL(Des) + "%'";
            }
        }


    }
}
