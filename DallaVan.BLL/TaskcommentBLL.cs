/*
 * Business wrapper for the TaskComment table that passes record operations to a TaskcommentDAL and
 * builds list queries through BaseBusiness. The DAL is created in the constructors from the
 * inherited curDBOperater and used by Add, Edit, Delete and Get. Criteria go into the inherited
 * Filter: equality for the Sid columns, substring patterns for Title and Content, and an exact
 * timestamp for PubDate. GetList then sets the six columns and the table name and calls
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
    /// TaskcommentBLL 的摘要说明
    /// </summary>
    public class TaskcommentBLL : BaseBusiness
    {
        /// <summary>
        /// The one DAL instance this object uses; it is cleared by Dispose.
        /// </summary>
        TaskcommentDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskcommentBLL(System.Web.UI.Page page)
            : base(page)
        {
            // The base constructor has already run here, so curDBOperater is available to pass on.
            db = new TaskcommentDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public TaskcommentBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new TaskcommentDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // Any record method called after this point fails with NullReferenceException.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Taskcomment detail)
        {
            bool ret = false;
            try
            {

                // The bool is produced by TaskcommentDAL.Add; this method adds no logic of its
                // own.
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
        public bool Edit(Taskcomment detail)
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
                // The DAL decides what happens for a Sid that does not exist; this method only
                // relays its bool.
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

        public Taskcomment Get(int Sid)
        {
            Taskcomment ret;
            try
            {
                // An unknown Sid returns whatever the DAL gives, with no substitution or check.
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
            base.DBFieldList = "Sid,TaskSid,Title,Content,UserSid,PubDate";
            base.DBTable = "TaskComment";
            // The column list and table are stored on the base first, because CommonGetList takes
            // no arguments.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Integer criteria are always assigned, even for 0: QuerySid(0) assigns "Sid= 0".
            base.Filter = "Sid= " + Sid;
        }

        public void QueryTaskSid(int TaskSid)
        {
            // Adds to Filter. Calling this after QueryTitle keeps the title criterion too.
            base.Filter = "TaskSid= " + TaskSid;
        }

        public void QueryTitle(string Title)
        {

            // An empty or whitespace title is ignored. "bug" gives "Title like '%bug%'", which
            // also matches "debug".
            if (!(Title == null || Title.Trim() == ""))
            {
                base.Filter = "Title like '%" + StringUtils.ToSQL(Title) + "%'";
            }
        }

        public void QueryContent(string Content)
        {

            if (!(Content == null || Content.Trim() == ""))
            {
                // The Trim only decides whether to skip; the untrimmed text, after
                // StringUtils.ToSQL, goes into the pattern.
                base.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryUserSid(int UserSid)
        {
            // Selects comments by author with an exact match, for example "UserSid= 7".
            base.Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// Seconds are the finest unit written, so two PubDate values within the same second give
        /// the same literal.
        /// </summary>
        public void QueryPubDate(DateTime PubDate)
        {
            // Built as a quoted, culture-independent date string that includes the time of day.
            base.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }


    }
}
