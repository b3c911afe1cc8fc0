/*
 * Writes and reads SysDiary rows holding a Title, a Content and a UserSid, plus a Pubdate that
 * only Get reads. Add and Edit build SQL with the two text fields escaped by StringUtils.ToSQL and
 * quoted, and they succeed only when ExecuteForInt yields exactly 1. Get copies the first matching
 * row into a new Sysdiary, and GetList returns the whole table. Every method rethrows database
 * errors.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class SysdiaryDAL : CommonBaseDB
    {
        public SysdiaryDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Sysdiary detail)
        {
            int num = 0;
            // Neither Sid nor Pubdate is inserted, so both take whatever the database supplies for
            // them.
            string sql = "INSERT INTO SysDiary (Title,Content,UserSid) VALUES ('" + StringUtils.ToSQL(detail.Title) + "','" + StringUtils.ToSQL(detail.Content) + "'," + detail.UserSid + ")";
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

        public bool Edit(Sysdiary detail)
        {
            int num = 0;
            // Pubdate is left out of the UPDATE, so editing an entry keeps its stored Pubdate.
            string sql = "UPDATE SysDiary set Title='" + StringUtils.ToSQL(detail.Title) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',UserSid=" + detail.UserSid + " where (Sid=" + detail.Sid + ")";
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
        /// Returns false when no row has this Sid.
        /// </summary>
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM SysDiary where (Sid=" + Sid + ")";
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
        public Sysdiary Get(int Sid)
        {
            Sysdiary detail = new Sysdiary();
            try
            {
                string sql = "select * from SysDiary where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    // If no row matches, the Sysdiary comes back with its constructor defaults,
                    // Pubdate included.
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Title = Convert.ToString(dr["Title"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    // Pubdate comes only from the row; Convert.ToDateTime throws on a NULL there,
                    // and the exception is rethrown.
                    detail.Pubdate = Convert.ToDateTime(dr["Pubdate"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        /// <summary>
        /// Returns all rows and columns, unfiltered and unordered.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from SysDiary";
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
