/*
 * Handles the NetFont table, whose rows have a Name, a Des text and a numeric Type under the key
 * Sid. Write methods build SQL by concatenation: the text values are quoted after
 * StringUtils.ToSQL, Type and Sid are appended as bare numbers, and the result is true only for a
 * count of exactly one from ExecuteForInt. Reads go through ExecuteForDataTable from the
 * CommonBaseDB base.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class NetfontDAL : CommonBaseDB
    {               

        public NetfontDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// Type is appended unquoted after the two quoted text values, so a Type of 2 makes the
        /// statement end with ',2)'.
        /// </summary>
        public bool Add(Netfont detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO NetFont (Name,Des,Type) VALUES ('" +
                StringUtils.ToSQL(detail.Name) + "','" +
                StringUtils.ToSQL(detail.Des) + "'," +
                detail.Type + ")";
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
        /// All three columns are replaced for the row keyed by detail.Sid; an unmatched Sid gives 0
        /// rows and false.
        /// </summary>
        public bool Edit(Netfont detail)
        {
            int n = 0;
            string strSql =
                "UPDATE NetFont set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" +
                StringUtils.ToSQL(detail.Des) + "',Type=" +
                detail.Type + " where (Sid=" +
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
        /// Removes by key; any count but 1 returns false.
        /// </summary>
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM NetFont where (Sid=" + Sid + ")";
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
        /// Reads only the first returned row. A DBNull Type makes Convert.ToInt32 throw, and a
        /// missing row leaves the new Netfont as constructed.
        /// </summary>
        public Netfont Get(int Sid)
        {
            Netfont m01 = new Netfont();
            try
            {
                string strSql = "select * from NetFont where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.Name = Convert.ToString(dr["Name"]);
                    m01.Des = Convert.ToString(dr["Des"]);
                    m01.Type = Convert.ToInt32(dr["Type"]);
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
        /// Returns every NetFont row, with no filter on Type.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from NetFont";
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
