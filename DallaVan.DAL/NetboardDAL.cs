/*
 * Handles the NetBoard table, whose rows carry a Name, a Des, a CatalogSid, an OnlineNum and an
 * IsOpen value. Text columns are escaped with StringUtils.ToSQL and quoted, and the three numeric
 * ones are spliced in bare. Writes go through ExecuteForInt and succeed only when it yields
 * exactly 1. Reads go through ExecuteForDataTable, and every error is rethrown. Get maps the first
 * matching row, or returns an empty Netboard when none exists.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class NetboardDAL : CommonBaseDB
    {
        public NetboardDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Netboard detail)
        {
            int num = 0;
            // OnlineNum is written here exactly as given; in this class it changes afterwards only
            // through a full Edit.
            string sql = "INSERT INTO NetBoard (Name,Des,CatalogSid,OnlineNum,IsOpen) VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Des) + "'," + detail.CatalogSid + "," + detail.OnlineNum + "," + detail.IsOpen + ")";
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

        public bool Edit(Netboard detail)
        {
            int num = 0;
            // The whole row is replaced, including OnlineNum and IsOpen, so detail should carry
            // the row's current values for any field that is not meant to change.
            string sql = "UPDATE NetBoard set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "',CatalogSid=" + detail.CatalogSid + ",OnlineNum=" + detail.OnlineNum + ",IsOpen=" + detail.IsOpen + " where (Sid=" + detail.Sid + ")";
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
        /// Returns false when no row has that Sid.
        /// </summary>
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM NetBoard where (Sid=" + Sid + ")";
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
        public Netboard Get(int Sid)
        {
            Netboard detail = new Netboard();
            try
            {
                string sql = "select * from NetBoard where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    // Only the first row of the result is mapped.
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    detail.Des = Convert.ToString(dr["Des"]);
                    detail.CatalogSid = Convert.ToInt32(dr["CatalogSid"]);
                    detail.OnlineNum = Convert.ToInt32(dr["OnlineNum"]);
                    // Each numeric column goes through Convert.ToInt32, which throws on NULL; the
                    // exception reaches the caller through the catch.
                    detail.IsOpen = Convert.ToInt32(dr["IsOpen"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        /// <summary>
        /// Returns every board row with all columns.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from NetBoard";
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
