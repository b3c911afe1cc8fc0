/*
 * Handles SysDiary rows by forwarding Add, Edit, Delete and Get to a SysdiaryDAL and returning
 * what it returns, exceptions included. Each Query method sets Filter from one value, text by
 * contains match, UserSid unquoted and Pubdate as a quoted timestamp; GetList then fixes the
 * SysDiary table and five columns and calls CommonGetList. Dispose drops the DAL, after which the
 * CRUD methods cannot run.
 */
using System;
using System.Data;
using System.Web.UI;
using DallaVan.DAL;
using DallaVan.Model;


namespace DallaVan.BLL
{
    /// <summary>
    /// 业务类:主要的的业务控制类
    /// </summary>
    public class SysdiaryBLL : BaseBusiness
    {
        private string MODULE_NAME= "____";

        //	【P_数据库操作对象】
        private SysdiaryDAL db = null;

		public SysdiaryBLL(Page page)
            : base(page)
        {
            db = new SysdiaryDAL(curDBOperater);
		}
        public SysdiaryBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            db = new SysdiaryDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Declared new, so only a call through a SysdiaryBLL reference clears db, and
            // base.Dispose runs before that.
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }


		/// <summary>
		///增加操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Add(Sysdiary detail)
        {
            bool result = false;
            //异常处理
            try
            {
                //添加
                result = db.Add(detail);
            }
            catch (Exception ex)
            {
                // Rethrowing passes the failure on; false comes back only from db.Add itself.
                throw ex;
            }
            finally
            {
            }
            return result;
        }

		/// <summary>
		///修改操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Edit(Sysdiary detail)
        {
            bool result = false;
            //异常处理
            try
            {
                result = db.Edit(detail);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return result;
        }

		/// <summary>
		///删除数据操作
		/// </summary>
		/// <param name="Sid">唯一性编码</param>
		/// <returns></returns>
        public bool Delete(int Sid)
        {
            bool result = false;
            //异常处理
            try
            {
                //删除
                result = db.Delete(Sid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return result;
        }

		/// <summary>
		//详细操作
		/// </summary>
		/// <param name="Sid"></param>
		/// <returns></returns>
        public Sysdiary Get(int Sid)
        {
            Sysdiary  detail = null;
            //异常处理
            try
            {
                // Returns db.Get's result as is, null included.
                detail = db.Get(Sid);          
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return detail; 
        }



        #region  查询
        public DataTable GetList()
        {
            DBFieldList = "Sid,Title,Content,UserSid,Pubdate";
            DBTable = "SysDiary";

            // Only the table and columns are assigned; Filter keeps what the Query calls set.
            return base.CommonGetList();
        }



        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryTitle(string Title)
        {
            // Null, empty or all-space titles return without changing Filter.
            if (Title == null || Title.Trim() == "")
                return;
            Filter = "Title like '%" + Lib.StringUtils.ToSQL(Title) + "%'";
        }

        public void QueryContent(string Content)
        {
            if (Content == null || Content.Trim() == "")
                return;
            // Content must contain the ToSQL text somewhere to match, because of the % on each
            // side.
            Filter = "Content like '%" + Lib.StringUtils.ToSQL(Content) + "%'";
        }

        public void QueryUserSid(int UserSid)
        {
            // QueryUserSid(6) sets Filter to "UserSid= 6".
            Filter = "UserSid= " + UserSid;
        }

        public void QueryPubdate(DateTime Pubdate)
        {
            // The "s" format yields yyyy-MM-ddTHH:mm:ss in quotes, without fractions of a second
            // or a time zone.
            Filter = "Pubdate= '" + Pubdate.ToString("s") + "'";
        }




        #endregion




    }
}
