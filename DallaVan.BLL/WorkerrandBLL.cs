/*
 * Wraps WorkerrandDAL so a page can add, edit, delete, fetch and list WorkErrand rows, using the
 * database operator held by BaseBusiness. The four CRUD methods forward one call each and rethrow
 * any exception. Listing needs a Query method to set the base class's Filter, then GetList passes
 * the table and its eight columns to CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class WorkerrandBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.WorkerrandDAL db = null;

        public WorkerrandBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.WorkerrandDAL(curDBOperater);
        }

        /// <summary>
        /// Passes the caller's DBOperate to the base constructor; the DAL then uses curDBOperater
        /// as the base leaves it.
        /// </summary>
        public WorkerrandBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.WorkerrandDAL(curDBOperater);
        }

        public new void Dispose()
        {
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }

        #region  自定义方法 
                       
        //添加新明细
        public bool Add(Workerrand detail)
        {
            bool ret = false;
            try
            {
                ret = db.Add(detail);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return ret;
        }
        
        //编辑明细
        public bool Edit(Workerrand detail)
        {
            bool ret = false;
            try
            {
                ret = db.Edit(detail);                
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return ret;
        }
        
        //按主键删除明细
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                ret = db.Delete(Sid);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return ret;
        }
        
        //获取指定ID明细
        public Workerrand Get(int Sid)
        {
            Workerrand detail = null;
            try
            {
                // A DAL exception lands in the catch below and is thrown again, so detail stays
                // unused and nothing is returned.
                detail = db.Get(Sid);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return detail;
        }
        
        public DataTable GetList()
        {
            this.DBFieldList = "Sid,Area,FromTime,ToTime,Content,UserSid,ApproveSid,PubDate";
            this.DBTable = "WorkErrand";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            // Sid is appended as is, giving a condition such as "Sid= 10".
            this.Filter = "Sid= " + Sid;
        }

        public void QueryArea(string Area)
        {
            if (Area != null && Area.Trim() != "")
            {
                // Null or blank Area sets no Filter. Other text, after StringUtils.ToSQL, is
                // placed between % signs so it matches anywhere in Area.
                this.Filter = "Area like '%" + StringUtils.ToSQL(Area) + "%'";
            }
        }

        public void QueryFromTime(string FromTime)
        {
            if (FromTime != null && FromTime.Trim() != "")
            {
                // Times are matched as text, so the input need only appear somewhere within the
                // stored FromTime.
                this.Filter = "FromTime like '%" + StringUtils.ToSQL(FromTime) + "%'";
            }
        }

        public void QueryToTime(string ToTime)
        {
            if (ToTime != null && ToTime.Trim() != "")
            {
                this.Filter = "ToTime like '%" + StringUtils.ToSQL(ToTime) + "%'";
            }
        }

        public void QueryContent(string Content)
        {
            if (Content != null && Content.Trim() != "")
            {
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryUserSid(int UserSid)
        {
            // Equality on the user key; for example, QueryUserSid(3) gives "UserSid= 3".
            this.Filter = "UserSid= " + UserSid;
        }

        public void QueryApproveSid(int ApproveSid)
        {
            this.Filter = "ApproveSid= " + ApproveSid;
        }

        public void QueryPubDate(DateTime PubDate)
        {
            // Without a culture argument, the ':' separators come from the current thread culture.
            // The result is an exact-match condition to the second.
            this.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }
        #endregion
    }
}
