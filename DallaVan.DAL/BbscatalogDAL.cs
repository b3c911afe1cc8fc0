/*
 * Reads and writes rows of the BbsCatalog table as Bbscatalog objects. Each method concatenates
 * its SQL and runs it through ExecuteForInt or ExecuteForDataTable from CommonBaseDB, using the
 * DBOperate given to the constructor; any exception is rethrown to the caller. Text values pass
 * through StringUtils.ToSQL and are wrapped in single quotes, while the integer Sid is appended
 * bare.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class BbscatalogDAL : CommonBaseDB
    {               

        public BbscatalogDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// Sid is left out of the column list, so the database supplies it. Add returns true only
        /// when ExecuteForInt returns exactly 1, so a count of 0 or 2 both give false.
        /// </summary>
        public bool Add(Bbscatalog detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO BbsCatalog (Name,Des) VALUES ('" +
                StringUtils.ToSQL(detail.Name) + "','" +
                StringUtils.ToSQL(detail.Des) + "')";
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
        /// An unknown detail.Sid matches no row, so ExecuteForInt gives 0 and Edit returns false
        /// instead of throwing.
        /// </summary>
        public bool Edit(Bbscatalog detail)
        {
            int n = 0;
            string strSql =
                "UPDATE BbsCatalog set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" +
                StringUtils.ToSQL(detail.Des) + "' where (Sid=" +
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
                "DELETE FROM BbsCatalog where (Sid=" + Sid + ")";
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
        /// Only the first row is read. With no match, the freshly constructed Bbscatalog comes back
        /// untouched, never null. Convert.ToString turns a DBNull Name or Des into an empty string.
        /// </summary>
        public Bbscatalog Get(int Sid)
        {
            Bbscatalog m01 = new Bbscatalog();
            try
            {
                string strSql = "select * from BbsCatalog where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.Name = Convert.ToString(dr["Name"]);
                    m01.Des = Convert.ToString(dr["Des"]);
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
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                // There is no WHERE or ORDER BY, so all rows come back in whatever order the
                // database returns them.
                string strSql = "select * from BbsCatalog";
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
