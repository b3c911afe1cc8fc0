/*
 * Reads and writes rows of the BookLend table as DallaVan.Model.Booklend objects. Each method
 * builds one SQL string and passes it to ExecuteForInt or ExecuteForDataTable, which it inherits
 * from CommonBaseDB; the DBOperate given to the constructor goes straight to that base class. Add,
 * Edit and Delete return true only when exactly one row is reported. Get copies the first matching
 * row into a new model, and GetList returns the whole table. The class keeps no state of its own,
 * so its methods can be called in any order.
 */
using System;
using DallaVan.Lib;
using System.Data;

namespace DallaVan.DAL
{
    /// <summary>
    /// 说明：图书借阅
    /// </summary>
    public class BooklendDAL:CommonBaseDB
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oper"></param>
        public BooklendDAL(DBOperate oper): base(oper)
        {
        }

        /// <summary>
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Add(DallaVan.Model.Booklend detail)
        {
            int count = 0;
            // Text fields pass through StringUtils.ToSQL and are wrapped in single quotes. UserSid
            // and BookSid are pasted in as bare numbers. PubDate is quoted in its default string
            // form, which follows the current culture's date format, so the database must be able
            // to read that format. Sid is not in the column list.
            string sql = "INSERT INTO BookLend (UserSid,BookSid,LendDate,BackDate,Content,PubDate) VALUES (" + detail.UserSid + "," + detail.BookSid + ",'" + DallaVan.Lib.StringUtils.ToSQL(detail.LendDate) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.BackDate) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "','" + detail.PubDate + "')";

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

            // Only a count of exactly 1 counts as success. A count of 0, or any other value,
            // returns false; the method does not throw in that case.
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
        public Boolean Edit(DallaVan.Model.Booklend detail)
        {
            int count = 0;
            // Every column except Sid is overwritten from detail. A caller who wants to change one
            // field should first load the record (for example with Get), or the other columns take
            // whatever the model currently holds.
            string sql = "UPDATE BookLend set UserSid=" + detail.UserSid + ",BookSid=" + detail.BookSid + ",LendDate='" + DallaVan.Lib.StringUtils.ToSQL(detail.LendDate) + "',BackDate='" + DallaVan.Lib.StringUtils.ToSQL(detail.BackDate) + "',Content='" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "',PubDate='" + detail.PubDate + "' where (Sid=" + detail.Sid + ")";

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

            // A Sid that matches no row gives a count of 0, so the method returns false and no
            // exception is raised.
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
            // Sid is an int, so the WHERE clause always receives a plain number.
            string sql = "DELETE FROM BookLend where (Sid=" + Sid + ")";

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
        /// <returns>DallaVan.Model.Booklend</returns>
        public DallaVan.Model.Booklend Get(int Sid)
        {
            // The model is created before the query runs. If no row matches, the caller gets this
            // fresh object with its default values rather than null.
            DallaVan.Model.Booklend detail = new DallaVan.Model.Booklend();

            try
            {
                string sql = "select * from BookLend where (Sid=" + Sid + ")";

                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow row = null;
                // Only the first row is read, since Sid is expected to select at most one row.
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];

                    // Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on a
                    // database NULL. Convert.ToString turns NULL into an empty string, so only the
                    // text columns can hold NULL without an error here.
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.UserSid = Convert.ToInt32(row["UserSid"]);
                    detail.BookSid = Convert.ToInt32(row["BookSid"]);
                    detail.LendDate = Convert.ToString(row["LendDate"]);
                    detail.BackDate = Convert.ToString(row["BackDate"]);
                    detail.Content = Convert.ToString(row["Content"]);
                    detail.PubDate = Convert.ToDateTime(row["PubDate"]);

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
                // There is no WHERE or ORDER BY, so every loan comes back in the order the
                // database chooses.
                string sql = "select * from BookLend";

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
