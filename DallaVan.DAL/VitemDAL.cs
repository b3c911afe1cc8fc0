/*
 * Maps VItem rows, each with a Name, an InfoSid and a VCount, to and from Vitem objects through
 * SQL strings run by CommonBaseDB. Add writes all three fields, but Edit changes only Name, so
 * through this class InfoSid and VCount can be set only when a row is created. Each write returns
 * true only for an execute result of exactly 1, and all errors are rethrown.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class VitemDAL : CommonBaseDB
    {
        public VitemDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Vitem detail)
        {
            int num = 0;
            // Name is escaped with StringUtils.ToSQL and quoted, while InfoSid and VCount go in as
            // bare numbers.
            string sql = "INSERT INTO VItem (Name,InfoSid,VCount) VALUES ('" + StringUtils.ToSQL(detail.Name) + "'," + detail.InfoSid + "," + detail.VCount + ")";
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

        public bool Edit(Vitem detail)
        {
            int num = 0;
            // Only Name changes: a detail with a new VCount leaves the stored VCount as it was.
            string sql = "UPDATE VItem set Name='" + StringUtils.ToSQL(detail.Name) + "' where (Sid=" + detail.Sid + ")";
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
        /// Gives false unless the execute call yields exactly 1, as when no row has this Sid.
        /// </summary>
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM VItem where (Sid=" + Sid + ")";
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
        public Vitem Get(int Sid)
        {
            Vitem detail = new Vitem();
            try
            {
                string sql = "select * from VItem where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    // Only the first row is mapped; a miss returns the default Vitem rather than
                    // null.
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    detail.InfoSid = Convert.ToInt32(dr["InfoSid"]);
                    // VCount and InfoSid go through Convert.ToInt32, which throws on NULL, and
                    // that exception is rethrown.
                    detail.VCount = Convert.ToInt32(dr["VCount"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        /// <summary>
        /// Returns the entire VItem table.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from VItem";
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
