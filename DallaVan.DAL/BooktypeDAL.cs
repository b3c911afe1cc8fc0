/*
 * Provides add, edit, delete, single-row fetch and full listing for the BookType table, which has
 * the columns Sid, Name and Content. Each method builds one SQL string and runs it through
 * ExecuteForInt or ExecuteForDataTable from CommonBaseDB. The DBOperate given to the constructor
 * is handed straight to that base. The write methods turn the returned count into a boolean that
 * is true only for exactly one row.
 */
using System;
using DallaVan.Lib;
using System.Data;

namespace DallaVan.DAL
{
    /// <summary>
    /// 说明：图书类型
    /// </summary>
    public class BooktypeDAL:CommonBaseDB
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oper"></param>
        public BooktypeDAL(DBOperate oper): base(oper)
        {
        }

        /// <summary>
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Add(DallaVan.Model.Booktype detail)
        {
            int count = 0;
            // Both columns are text, so both pass through StringUtils.ToSQL and go inside quotes.
            // Sid is not in the column list.
            string sql = "INSERT INTO BookType (Name,Content) VALUES ('" + DallaVan.Lib.StringUtils.ToSQL(detail.Name) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "')";

            try
            {
                count = base.ExecuteForInt(sql);

            }
            catch(Exception  ex)
            {
                throw ex;
            }
            finally
            {
            }

            // Any count other than 1 is reported as false.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 功能：修改一条数据
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Edit(DallaVan.Model.Booktype detail)
        {
            int count = 0;
            // Name and Content are both replaced, so passing a model with an empty Name stores an
            // empty Name.
            string sql = "UPDATE BookType set Name='" + DallaVan.Lib.StringUtils.ToSQL(detail.Name) + "',Content='" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "' where (Sid=" + detail.Sid + ")";

            try
            {
                count = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            // A Sid that no row has gives 0 and false, not an exception.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 功能：删除对象
        /// </summary>
        /// <param name="Sid">ID</param>
        /// <returns>True/False</returns>
        public Boolean Delete(int Sid)
        {
            int count = 0;
            // Only the row whose Sid matches is addressed by this statement.
            string sql = "DELETE FROM BookType where (Sid=" + Sid + ")";

            try
            {
                count = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 功能：根据主键得到一条记录
        /// </summary>
        /// <param name="Sid">标识</param>
        /// <returns>DallaVan.Model.Booktype</returns>
        public DallaVan.Model.Booktype Get(int Sid)
        {
            // Built first so that a missing Sid yields an empty model rather than null.
            DallaVan.Model.Booktype detail = new DallaVan.Model.Booktype();

            try
            {
                string sql = "select * from BookType where (Sid=" + Sid + ")";

                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow row = null;
                // When the query returns no rows, the assignments below are skipped and the
                // defaults stay in place.
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];

                    // Sid must not be NULL, because Convert.ToInt32 throws on a database NULL. A
                    // NULL Name or Content becomes an empty string instead.
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.Name = Convert.ToString(row["Name"]);
                    detail.Content = Convert.ToString(row["Content"]);

                }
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
        /// <summary>
        /// 功能：得到记录集
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                // Every type is returned, with no filter and no defined order.
                string sql = "select * from BookType";

                dt = base.ExecuteForDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return dt;
        }


    }
}
