/*
 * Gives a page CRUD and list access to WorkOut rows through a WorkoutDAL built on the base class's
 * database operator, and each wrapper rethrows DAL exceptions. Listing runs in two steps: a Query
 * method sets the base class's Filter, then GetList names the table and its seven columns for
 * CommonGetList. Text queries become LIKE conditions, and integer and date queries become equality
 * conditions.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class WorkoutBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.WorkoutDAL db = null;

        private string MODULE_NAME = "____";

        public WorkoutBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.WorkoutDAL(curDBOperater);
        }

        /// <summary>
        /// In both constructors the DAL is created in the body, which runs after the base
        /// constructor.
        /// </summary>
        public WorkoutBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.WorkoutDAL(curDBOperater);
        }

        /// <summary>
        /// Base cleanup runs before db is cleared. Because the method is hidden with new, a
        /// BaseBusiness reference calls only the base version.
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
        public bool Add(Workout detail)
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
        public bool Edit(Workout detail)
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
                // The DAL's delete result is returned unchanged.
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
        public Workout Get(int Sid)
        {
            Workout detail = null;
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
            this.DBFieldList = "Sid,FromTime,ToTime,Content,UserSid,ApproveSid,PubDate";
            this.DBTable = "WorkOut";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryFromTime(string FromTime)
        {
            // Null or whitespace-only FromTime leaves Filter as it was. Otherwise the condition
            // matches any stored FromTime whose text contains the input.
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

        public void QueryContent(string Content)
        {
            if (Content != null && Content.Trim() != "")
            {
                // StringUtils.ToSQL processes the text before it is put between % signs in the
                // LIKE pattern.
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryUserSid(int UserSid)
        {
            this.Filter = "UserSid= " + UserSid;
        }

        public void QueryApproveSid(int ApproveSid)
        {
            // QueryApproveSid(4) sets Filter to "ApproveSid= 4".
            this.Filter = "ApproveSid= " + ApproveSid;
        }

        public void QueryPubDate(DateTime PubDate)
        {
            // The invariant culture keeps the pattern's colons and 24-hour hours independent of
            // regional settings; fractions of a second are not written.
            this.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }
        #endregion
    }
}
