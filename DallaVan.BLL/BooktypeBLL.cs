/*
 * Gives the BookType table the same business-layer wrapper used for the other tables. A
 * BooktypeDAL built from the inherited curDBOperater handles Add, Edit, Delete and Get, and its
 * results and exceptions come back to the caller. Listing goes through the base class: the Query
 * methods assign condition strings to Filter, and GetList then names the columns and the table and
 * calls CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// BooktypeBLL 的摘要说明
    /// </summary>
    public class BooktypeBLL : BaseBusiness
    {
        /// <summary>
        /// Created by either constructor and cleared by Dispose. Every record method assumes it is
        /// non-null.
        /// </summary>
        BooktypeDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public BooktypeBLL(System.Web.UI.Page page)
            : base(page)
        {
            // The base constructor runs first, so curDBOperater already holds what base(page) left
            // there.
            db = new BooktypeDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BooktypeBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new BooktypeDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // After this, the record methods fail with NullReferenceException when they reach db.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Booktype detail)
        {
            bool ret = false;
            try
            {

                // Add reports success as a bool decided entirely by the DAL; exceptions from it
                // propagate to the caller.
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
        public bool Edit(Booktype detail)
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

        public Booktype Get(int Sid)
        {
            Booktype ret;
            try
            {
                // A missing record gives whatever BooktypeDAL.Get returns in that case; nothing
                // here substitutes a default.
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
            // GetList uses these three columns and all the Filter conditions that were set.
            base.DBFieldList = "Sid,Name,Content";
            base.DBTable = "BookType";
            // The three names above must match the BookType table's columns, because the base
            // builds the query from them.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // ANDed with any earlier filter, for example one set by QueryName.
            base.Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {

            // Blank input is ignored, so a search box left empty adds no Name condition. For
            // "math" the condition is "Name like '%math%'".
            if (!(Name == null || Name.Trim() == ""))
            {
                base.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
            }
        }

        public void QueryContent(string Content)
        {

            // The value passes through StringUtils.ToSQL before it is placed between the '%'
            // wildcards.
            if (!(Content == null || Content.Trim() == ""))
            {
                base.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }


    }
}
