using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// WorksetBLL 的摘要说明
    /// </summary>
    public class WorksetBLL : BaseBusiness
    {
        /// <summary>
        /// Data access object built from the operator the base class holds. Every call below goes
        /// through it.
        /// </summary>
        WorksetDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public WorksetBLL(System.Web.UI.Page page)
            : base(page)
        {
            // The base constructor runs first, so curDBOperater is already set when the data
            // access object is built here.
            db = new WorksetDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public WorksetBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // The operator passed in goes to the base first. The data access object then shares it
            // through curDBOperater, so both work on the same connection.
            db = new WorksetDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            // The base releases its own resources first. The reference is then dropped, so any
            // later call on this object throws NullReferenceException.
            base.Dispose();
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增工作配置
        /// </summary>
        public bool Add(Workset detail)
        {
            bool ret = false;
            try
            {

                // Returns whatever the data access layer reports. Any exception is rethrown to the
                // caller unchanged in type.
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
        /// 修改工作配置
        /// </summary>
        public bool Edit(Workset detail)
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
        /// 删除工作配置
        /// </summary>
        /// <param name="Sid">工作ID</param>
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

        /// <summary>
        /// Loads one work setting by its ID. The result for an unknown ID is whatever the data
        /// access layer returns for it.
        /// </summary>
        public Workset Get(int Sid)
        {
            Workset ret;
            try
            {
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
            // Sets the column list and table on the base before the shared list query runs.
            // Every Filter condition set by a Query method applies.
            base.DBFieldList = "Sid,Type,SetTime";
            base.DBTable = "WorkSet";
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Each Query method adds to Filter rather than replacing it, so every one
            // called takes effect. Example: QuerySid(3) then QueryType(1) gives "(Sid= 3) and (Type= 1)".
            base.Filter = "Sid= " + Sid;
        }

        public void QueryType(int Type)
        {
            base.Filter = "Type= " + Type;
        }

        public void QuerySetTime(string SetTime)
        {

            // A null, empty or whitespace-only value leaves Filter as it was. The list is then not
            // narrowed by this field.
            if (!(SetTime == null || SetTime.Trim() == ""))
            {
                // Matches the text anywhere in the column. The value goes through
                // StringUtils.ToSQL before it is placed inside the quotes.
                base.Filter = "SetTime like '%" + StringUtils.ToSQL(SetTime) + "%'";
            }
        }


    }
}
