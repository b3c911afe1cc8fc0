/*
 * Converts NetAction rows, each with a Name, a Des text and a numeric Type, to and from Netaction
 * objects. Each method builds one SQL string and runs it over CommonBaseDB. Add and Edit escape
 * Name and Des through StringUtils.ToSQL and quote them, while Type and Sid are written bare. Add,
 * Edit and Delete return true only for a result of exactly 1, and all errors are rethrown to the
 * caller.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class NetactionDAL : CommonBaseDB
    {
        public NetactionDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Netaction detail)
        {
            int num = 0;
            // Sid is not inserted; the database assigns it, and this method does not report it.
            string sql = "INSERT INTO NetAction (Name,Des,Type) VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Des) + "'," + detail.Type + ")";
            try
            {
                num = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (num == 1)
            {
                return true;
            }
            return false;
        }

        public bool Edit(Netaction detail)
        {
            int num = 0;
            // Name, Des and Type are all overwritten on the row whose Sid matches detail.Sid; with
            // no match the result is 0 and false is returned.
            string sql = "UPDATE NetAction set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "',Type=" + detail.Type + " where (Sid=" + detail.Sid + ")";
            try
            {
                num = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (num == 1)
            {
                return true;
            }
            return false;
        }
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM NetAction where (Sid=" + Sid + ")";
            try
            {
                num = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (num == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// When nothing matches, the returned Netaction keeps its constructor defaults, so callers
        /// need some way other than a null check to spot a miss.
        /// </summary>
        public Netaction Get(int Sid)
        {
            Netaction detail = new Netaction();
            try
            {
                string sql = "select * from NetAction where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    // A NULL Des becomes an empty string, but a NULL Type or Sid makes
                    // Convert.ToInt32 throw.
                    detail.Des = Convert.ToString(dr["Des"]);
                    detail.Type = Convert.ToInt32(dr["Type"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        /// <summary>
        /// The whole table comes back unfiltered and unordered.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from NetAction";
                dt = base.ExecuteForDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
    }
}
