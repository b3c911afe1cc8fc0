/*
 * Stores and loads rows of the MeetingCheck table, each tying a MeetingSid to a UserSid with an
 * IsRead value, all three handled as numbers. Every method writes one SQL statement, runs it
 * through CommonBaseDB and rethrows any failure. Writes count as done only when the execute call
 * yields exactly 1. Get returns a default Meetingcheck when the Sid is not found, and GetList
 * returns the whole table.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class MeetingcheckDAL : CommonBaseDB
    {
        public MeetingcheckDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Meetingcheck detail)
        {
            int num = 0;
            // All three values are numeric and go into the statement without quotes or
            // StringUtils.ToSQL.
            string sql = "INSERT INTO MeetingCheck (MeetingSid,UserSid,IsRead) VALUES (" + detail.MeetingSid + "," + detail.UserSid + "," + detail.IsRead + ")";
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
        /// Sid picks the row and is never changed; MeetingSid, UserSid and IsRead are all
        /// rewritten, so pass the full current record.
        /// </summary>
        public bool Edit(Meetingcheck detail)
        {
            int num = 0;
            string sql = "UPDATE MeetingCheck set MeetingSid=" + detail.MeetingSid + ",UserSid=" + detail.UserSid + ",IsRead=" + detail.IsRead + " where (Sid=" + detail.Sid + ")";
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
        /// A Sid that matches nothing gives false, not an error.
        /// </summary>
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM MeetingCheck where (Sid=" + Sid + ")";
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
        public Meetingcheck Get(int Sid)
        {
            Meetingcheck detail = new Meetingcheck();
            try
            {
                string sql = "select * from MeetingCheck where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    // Only the first returned row is used; any further rows are ignored.
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.MeetingSid = Convert.ToInt32(dr["MeetingSid"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    // IsRead and the other columns are read with Convert.ToInt32, so a NULL in any
                    // of them throws and the catch passes the exception on.
                    detail.IsRead = Convert.ToInt32(dr["IsRead"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from MeetingCheck";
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
