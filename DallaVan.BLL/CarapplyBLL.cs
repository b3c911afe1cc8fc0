/*
 * Serves car-application rows from the CarApply table to a page. A CarapplyDAL built on the base
 * class's database operator carries out Add, Edit, Delete and Get, and each wrapper passes the
 * DAL's result back and rethrows its exceptions. For lists, a Query method sets the base class's
 * Filter, then GetList names the table and its twelve columns for CommonGetList. Integer and date
 * queries build equality conditions; text queries build contains-style LIKE conditions.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class CarapplyBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.CarapplyDAL db = null;

        public CarapplyBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.CarapplyDAL(curDBOperater);
        }

        /// <summary>
        /// Unlike the one-argument overload, this passes the caller's DBOperate to BaseBusiness.
        /// The DAL is built from curDBOperater after the base constructor has run.
        /// </summary>
        public CarapplyBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.CarapplyDAL(curDBOperater);
        }

        /// <summary>
        /// Base resources are released first, then the DAL reference is dropped, so Add, Edit,
        /// Delete and Get cannot be used afterwards.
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
        public bool Add(Carapply detail)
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
        public bool Edit(Carapply detail)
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
        public Carapply Get(int Sid)
        {
            Carapply detail = null;
            try
            {
                // Returns whatever the DAL gives for this Sid, null included.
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
            this.DBFieldList = "Sid,CarSid,UserSid,DepartSid,ApproveSid,Aim,FromTime,ToTime,Reason,Content,IsValid,PubDate";
            this.DBTable = "CarApply";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryCarSid(int CarSid)
        {
            this.Filter = "CarSid= " + CarSid;
        }

        public void QueryUserSid(string UserSid)
        {
            // UserSid is taken as text here and matched with LIKE '%…%'. Any UserSid whose text
            // contains the input qualifies, so "12" also matches 112. Null or blank input sets no
            // Filter.
            if (UserSid != null && UserSid.Trim() != "")
            {
                this.Filter = "UserSid like '%" + StringUtils.ToSQL(UserSid) + "%'";
            }
        }

        public void QueryDepartSid(int DepartSid)
        {
            this.Filter = "DepartSid= " + DepartSid;
        }

        public void QueryApproveSid(int ApproveSid)
        {
            this.Filter = "ApproveSid= " + ApproveSid;
        }

        public void QueryAim(string Aim)
        {
            if (Aim != null && Aim.Trim() != "")
            {
                this.Filter = "Aim like '%" + StringUtils.ToSQL(Aim) + "%'";
            }
        }

        /// <summary>
        /// The time is matched as a substring of the stored text rather than compared as a date.
        /// </summary>
        public void QueryFromTime(string FromTime)
        {
            if (FromTime != null && FromTime.Trim() != "")
            {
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

        public void QueryReason(string Reason)
        {
            if (Reason != null && Reason.Trim() != "")
            {
                this.Filter = "Reason like '%" + StringUtils.ToSQL(Reason) + "%'";
            }
        }

        public void QueryContent(string Content)
        {
            if (Content != null && Content.Trim() != "")
            {
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        /// <summary>
        /// Builds an equality condition; QueryIsValid(1) sets Filter to "IsValid= 1".
        /// </summary>
        public void QueryIsValid(int IsValid)
        {
            this.Filter = "IsValid= " + IsValid;
        }

        public void QueryPubDate(DateTime PubDate)
        {
            // Formatted with the invariant culture, so the pattern's colons and 24-hour clock do
            // not depend on regional settings. Fractions of a second are dropped, and the value is
            // compared for equality.
            this.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }
        #endregion
    }
}
