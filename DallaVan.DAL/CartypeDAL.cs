/*
 * Gives create, read, update and delete access to the CarType table, each row holding a Name and
 * Content under the key Sid. Every method builds one SQL string and runs it through the
 * CommonBaseDB helpers, reached via the DBOperate from the constructor; failures are rethrown to
 * the caller. Name and Content are passed through StringUtils.ToSQL and quoted, and the write
 * methods report success only for a count of exactly one.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class CartypeDAL : CommonBaseDB
    {               

        public CartypeDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// No Sid is inserted, so the key comes from the database, and Add does not return it; it
        /// only reports true or false.
        /// </summary>
        public bool Add(Cartype detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO CarType (Name,Content) VALUES ('" +
                StringUtils.ToSQL(detail.Name) + "','" +
                StringUtils.ToSQL(detail.Content) + "')";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// Both text columns are overwritten together, so a caller changing only Name must still
        /// supply the current Content.
        /// </summary>
        public bool Edit(Cartype detail)
        {
            int n = 0;
            string strSql =
                "UPDATE CarType set Name='" + StringUtils.ToSQL(detail.Name) + "',Content='" +
                StringUtils.ToSQL(detail.Content) + "' where (Sid=" +
                detail.Sid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM CarType where (Sid=" + Sid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// Sid, Name and Content are copied from the first matching row. If the query returns
        /// nothing, the caller gets a Cartype whose fields are still at their constructor values
        /// rather than null.
        /// </summary>
        public Cartype Get(int Sid)
        {
            Cartype m01 = new Cartype();
            try
            {
                string strSql = "select * from CarType where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.Name = Convert.ToString(dr["Name"]);
                    m01.Content = Convert.ToString(dr["Content"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
             
            }
            return m01;
        }
        /// <summary>
        /// Hands back the DataTable exactly as ExecuteForDataTable returns it, with every column of
        /// every row.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from CarType";
                dT = ExecuteForDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
              
            }
            return dT;

        }
    }
}
