/*
 * Serves attendance rows from the WorkAttend table. A WorkattendDAL on the base class's database
 * operator does Add, Edit, Delete and Get, and each wrapper returns its result and rethrows its
 * exceptions. GetList reads the table's eight columns through CommonGetList, narrowed by the
 * Filter a Query method has set.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class WorkattendBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.WorkattendDAL db = null;

        public WorkattendBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.WorkattendDAL(curDBOperater);
        }

        public WorkattendBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.WorkattendDAL(curDBOperater);
        }

        /// <summary>
        /// Clears db after the base cleanup. Because this hides the base method, disposing through
        /// a BaseBusiness variable leaves db in place.
        /// </summary>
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
        public bool Add(Workattend detail)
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
        public bool Edit(Workattend detail)
        {
            bool ret = false;
            try
            {
                // Reports whatever success flag the DAL gives; the wrapper adds no checks of its
                // own on detail.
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
        public Workattend Get(int Sid)
        {
            Workattend detail = null;
            try
            {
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
            // The field list is a single comma-separated string, handed to CommonGetList along
            // with the table name.
            this.DBFieldList = "Sid,WorkDate,TypeSid,AttendTime,AttendMemo,AttendStatus,UserSid,SetSid";
            this.DBTable = "WorkAttend";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryWorkDate(DateTime WorkDate)
        {
            // The full date and time are written out and compared for equality, so only a stored
            // value with that exact date and time, down to the second, satisfies the condition;
            // the invariant culture keeps the format fixed.
            this.Filter = "WorkDate= '" + WorkDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }

        public void QueryTypeSid(int TypeSid)
        {
            this.Filter = "TypeSid= " + TypeSid;
        }

        public void QueryAttendTime(string AttendTime)
        {
            // AttendTime is a string parameter matched with LIKE, so partial input matches every
            // value containing it; null or blank input sets no Filter.
            if (AttendTime != null && AttendTime.Trim() != "")
            {
                this.Filter = "AttendTime like '%" + StringUtils.ToSQL(AttendTime) + "%'";
            }
        }

        public void QueryAttendMemo(string AttendMemo)
        {
            if (AttendMemo != null && AttendMemo.Trim() != "")
            {
                this.Filter = "AttendMemo like '%" + StringUtils.ToSQL(AttendMemo) + "%'";
            }
        }

        public void QueryAttendStatus(int AttendStatus)
        {
            // Status is compared exactly: QueryAttendStatus(2) sets Filter to "AttendStatus= 2".
            this.Filter = "AttendStatus= " + AttendStatus;
        }

        public void QueryUserSid(int UserSid)
        {
            this.Filter = "UserSid= " + UserSid;
        }

        public void QuerySetSid(int SetSid)
        {
            this.Filter = "SetSid= " + SetSid;
        }
        #endregion
    }
}
