/*
 * Serves News rows to pages: Add, Edit, Delete and Get hand the work to a NewsDAL and return its
 * result, passing any exception on. For lists, each Query method sets Filter from one value (text
 * as a contains match, ints unquoted, Pubdate as a quoted timestamp), and GetList then sets the
 * News table and eight columns and calls the inherited CommonGetList. Dispose clears the DAL,
 * after which the CRUD methods fail.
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
    public class NewsBLL : BaseBusiness
    {

        //	【P_数据库操作对象】
        private NewsDAL db = null;

		public NewsBLL(Page page)
            : base(page)
        {
            db = new NewsDAL(curDBOperater);
		}
        public NewsBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            db = new NewsDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Base cleanup runs before db is cleared; the new modifier means a base-typed
            // reference skips this method.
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
		public bool Add(News detail)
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
                // Rethrown unchanged, so the false above is never returned on failure.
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
		public bool Edit(News detail)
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
        public News Get(int Sid)
        {
            News  detail = null;
            //异常处理
            try
            {
                // A null from db.Get passes straight through to the caller.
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
            // Only the columns and table are set; Filter stays as the Query calls left it.
            DBFieldList = "Sid,Title,TypeSid,KeyWord,Content,AllowRemark,UserSid,Pubdate";
            DBTable = "News";

            return base.CommonGetList();
        }



        /// <summary>
        /// Each Query method adds a condition to Filter, ANDed with the others. The int goes in unquoted.
        /// </summary>
        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryTitle(string Title)
        {
            if (Title == null || Title.Trim() == "")
                return;
            // Blank or all-space titles are ignored, leaving Filter as it was; others go in
            // untrimmed between % signs.
            Filter = "Title like '%" + Lib.StringUtils.ToSQL(Title) + "%'";
        }

        public void QueryTypeSid(int TypeSid)
        {
            // QueryTypeSid(5) sets Filter to "TypeSid= 5".
            Filter = "TypeSid= " + TypeSid;
        }

        public void QueryKeyWord(string KeyWord)
        {
            if (KeyWord == null || KeyWord.Trim() == "")
                return;
            // KeyWord matches anywhere inside the stored value because of the % on both sides.
            Filter = "KeyWord like '%" + Lib.StringUtils.ToSQL(KeyWord) + "%'";
        }

        public void QueryContent(string Content)
        {
            if (Content == null || Content.Trim() == "")
                return;
            Filter = "Content like '%" + Lib.StringUtils.ToSQL(Content) + "%'";
        }

        public void QueryAllowRemark(int AllowRemark)
        {
            // AllowRemark is compared as a number: QueryAllowRemark(1) sets Filter to
            // "AllowRemark= 1".
            Filter = "AllowRemark= " + AllowRemark;
        }

        public void QueryUserSid(int UserSid)
        {
            Filter = "UserSid= " + UserSid;
        }

        public void QueryPubdate(DateTime Pubdate)
        {
            // Format "s" writes yyyy-MM-ddTHH:mm:ss, quoted; fractions of a second and time zone
            // are not in the literal.
            Filter = "Pubdate= '" + Pubdate.ToString("s") + "'";
        }




        #endregion




    }
}
