/*
 * Keeps short Content texts with a CreateTime in the MobilePhrase table by building SQL strings
 * and running them through ExecuteForInt or ExecuteForDataTable, both inherited from CommonBaseDB.
 * Add, Edit and Delete turn the affected-row count into a bool. Get maps one row onto a
 * Mobilephrase, and GetList hands back the whole table. No state lives here beyond the DBOperate
 * given to the base class, so the methods can be called in any order.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class MobilephraseDAL : CommonBaseDB
    {
        /// <summary>
        /// The DBOperate is passed straight to CommonBaseDB, which executes every statement built
        /// below.
        /// </summary>
        public MobilephraseDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 增加对象
        /// </summary>
        public bool Add(Mobilephrase detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Sid is left out, so the database must assign it. CreateTime is written as DateTime's
            // default string inside quotes, so the database has to parse the current culture's
            // date format.
            string sql = "INSERT INTO MobilePhrase " +
             "(Content,CreateTime) " +
             "VALUES ('" + StringUtils.ToSQL(detail.Content) + "','" + detail.CreateTime + "')";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);               
            }
            catch (Exception exc)
            {
                // The exception reaches the caller, so a false result never means a failed
                // statement, only a row count other than one.
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                // Only exactly one affected row counts as success; zero gives false.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        public bool Edit(Mobilephrase detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Both columns are overwritten from detail, so the caller must pass the stored
            // CreateTime to keep it. A Sid that matches no row affects zero rows, and Edit returns
            // false.
            string sql = "UPDATE MobilePhrase set " +
            "Content='" + StringUtils.ToSQL(detail.Content) + "'," +
            "CreateTime='" + detail.CreateTime + "'" + 
            " where (Sid=" + detail.Sid  + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);

            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Delete(int Sid)
        {
            int iResult = 0;//返回操作数据有几行

            // An already-deleted Sid affects no row, so the result is false and nothing is thrown.
            string sql = "DELETE FROM MobilePhrase where (Sid=" + Sid + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);
               
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //function=query
        public Mobilephrase Get(int Sid)
        {
            // Returned untouched when no row matches, so the caller gets an object with default
            // fields rather than null.
            Mobilephrase detail = new Mobilephrase();

            try
            {
                string sql = "select * from MobilePhrase where (Sid=" + Sid + ")";
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow datarow = null;
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    // Only the first row is read. A NULL CreateTime makes Convert.ToDateTime
                    // throw, while a NULL Content becomes an empty string.
                    datarow = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(datarow["Sid"]);
                    detail.Content = Convert.ToString(datarow["Content"]);
                    detail.CreateTime = Convert.ToDateTime(datarow["CreateTime"]);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            return detail;
        }

        //function=list
        public DataTable GetList()
        {
            DataTable dt = null;

            try
            {
                // No filter or ORDER BY, so row order is whatever the database yields.
                string sql = "select * from MobilePhrase";
                dt = this.ExecuteForDataTable(sql);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            return dt;
        }

        
    }
}
