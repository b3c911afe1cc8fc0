/*
 * Maps the OcThingsType table, a list of Name and Content pairs keyed by Sid, onto Octhingstype
 * objects. Each method composes one SQL statement, runs it with the inherited ExecuteForInt or
 * ExecuteForDataTable, and rethrows any exception. Text columns pass through StringUtils.ToSQL
 * inside single quotes, and the write methods report true only when exactly one row is affected.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class OcthingstypeDAL : CommonBaseDB
    {               

        public OcthingstypeDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// The new Sid comes from the database and is not read back here; the method gives only a
        /// true or false result.
        /// </summary>
        public bool Add(Octhingstype detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO OcThingsType (Name,Content) VALUES ('" +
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
        /// Name and Content are both written on every edit of the row keyed by detail.Sid.
        /// </summary>
        public bool Edit(Octhingstype detail)
        {
            int n = 0;
            string strSql =
                "UPDATE OcThingsType set Name='" + StringUtils.ToSQL(detail.Name) + "',Content='" +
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
         
        /// <summary>
        /// A Sid with no row yields 0 from ExecuteForInt, so the method returns false.
        /// </summary>
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM OcThingsType where (Sid=" + Sid + ")";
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
        /// No matching row leaves the Octhingstype as built by its constructor. When rows match,
        /// fields come from the first row, and DBNull text becomes an empty string.
        /// </summary>
        public Octhingstype Get(int Sid)
        {
            Octhingstype m01 = new Octhingstype();
            try
            {
                string strSql = "select * from OcThingsType where (Sid=" + Sid + ")";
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
        /// Returns the full table, with the column set decided by select *.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from OcThingsType";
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
