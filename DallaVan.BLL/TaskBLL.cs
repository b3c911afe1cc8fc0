/*
 * Exposes Task rows to a page through a TaskDAL built on the base class's database operator. Add,
 * AddId, Edit, Delete and Get each forward one call to the DAL and rethrow any exception it
 * raises; AddId hands back the DAL's integer instead of a success flag. Listing is split: a Query
 * method sets the base class's Filter string, then GetList names the Task table and its fourteen
 * columns and gets the rows from CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class TaskBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.TaskDAL db = null;

        public TaskBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.TaskDAL(curDBOperater);
        }

        /// <summary>
        /// curDBOperater is read in the body, after BaseBusiness has been built with the given
        /// DBOperate.
        /// </summary>
        public TaskBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.TaskDAL(curDBOperater);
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
        public bool Add(Task detail)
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
        /// <summary>
        /// 添加数据并返回主键
        /// </summary>
        public int AddId(Task detail)
        {
            // ret is overwritten by the DAL's value. On a DAL exception nothing is returned, and
            // the exception goes to the caller.
            int ret = 0;
            try
            {
                ret = db.AddId(detail);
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
        public bool Edit(Task detail)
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
        public Task Get(int Sid)
        {
            Task detail = null;
            try
            {
                // Any value the DAL returns, null included, is handed back as is.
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
            this.DBFieldList = "Sid,Title,TypeSid,PrioritySid,Content,FromTime,ToTime,IsCoope,IsAwoke,IsCircle,Awoke,UserSid,PubDate,IsComplete";
            this.DBTable = "Task";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryTitle(string Title)
        {
            // A non-blank Title becomes a LIKE pattern with % on both sides of the ToSQL-processed
            // text; null or blank input sets no Filter.
            if (Title != null && Title.Trim() != "")
            {
                this.Filter = "Title like '%" + StringUtils.ToSQL(Title) + "%'";
            }
        }

        public void QueryTypeSid(int TypeSid)
        {
            this.Filter = "TypeSid= " + TypeSid;
        }

        public void QueryPrioritySid(int PrioritySid)
        {
            this.Filter = "PrioritySid= " + PrioritySid;
        }

        public void QueryContent(string Content)
        {
            if (Content != null && Content.Trim() != "")
            {
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryFromTime(string FromTime)
        {
            if (FromTime != null && FromTime.Trim() != "")
            {
                // The start time is matched as text, not compared as a date, so any stored
                // FromTime whose text contains the input qualifies.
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

        public void QueryIsCoope(int IsCoope)
        {
            // Flag and key queries compare for equality; QueryIsCoope(1) yields "IsCoope= 1".
            this.Filter = "IsCoope= " + IsCoope;
        }

        public void QueryIsAwoke(int IsAwoke)
        {
            this.Filter = "IsAwoke= " + IsAwoke;
        }

        public void QueryIsCircle(int IsCircle)
        {
            this.Filter = "IsCircle= " + IsCircle;
        }

        public void QueryAwoke(int Awoke)
        {
            this.Filter = "Awoke= " + Awoke;
        }

        public void QueryUserSid(int UserSid)
        {
            // Here UserSid is an int and is compared exactly.
            this.Filter = "UserSid= " + UserSid;
        }

        public void QueryPubDate(DateTime PubDate)
        {
            // The invariant culture fixes the colons and the 24-hour clock regardless of server
            // settings. Milliseconds are not part of the text, and the comparison is an equality.
            this.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }

        public void QueryIsComplete(int IsComplete)
        {
            this.Filter = "IsComplete= " + IsComplete;
        }
        #endregion
    }
}
