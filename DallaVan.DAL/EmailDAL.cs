/*
 * Reads and writes the Email table, converting between its columns and the Email model with SQL
 * strings run through CommonBaseDB. Text fields pass through StringUtils.ToSQL and are then
 * quoted. Type, SendSid and Status go in as bare values, and Pubdate goes in as quoted text in its
 * default string form. AddId runs the same INSERT as Add and then a second query for the identity
 * value, so the two statements must run in order on the same session. Get, Edit and Delete address
 * one row by Sid, and every method rethrows database errors.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class EmailDAL : CommonBaseDB
    {
        public EmailDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Email detail)
        {
            int num = 0;
            // Sid is left out of the column list, so the database supplies it; Add gives no way to
            // learn the new value, while AddId returns it.
            string sql = "INSERT INTO Email (Title,Type,Content,SendTo,CCTo,BCCTo,SendSid,Pubdate,Status) VALUES ('" + StringUtils.ToSQL(detail.Title) + "'," + detail.Type + ",'" + StringUtils.ToSQL(detail.Content) + "','" + StringUtils.ToSQL(detail.SendTo) + "','" + StringUtils.ToSQL(detail.CCTo) + "','" + StringUtils.ToSQL(detail.BCCTo) + "'," + detail.SendSid + ",'" + detail.Pubdate + "'," + detail.Status + ")";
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
        /// Returns the new row's identity, or 0 when the insert does not yield exactly 1.
        /// </summary>
        public int AddId(Email detail)
        { 
            int num = 0;
            int defReceiveMailMode =0 ; 
            string sql = "INSERT INTO Email (Title,Type,Content,SendTo,CCTo,BCCTo,SendSid,Pubdate,Status) VALUES ('" + StringUtils.ToSQL(detail.Title) + "'," + detail.Type + ",'" + StringUtils.ToSQL(detail.Content) + "','" + StringUtils.ToSQL(detail.SendTo) + "','" + StringUtils.ToSQL(detail.CCTo) + "','" + StringUtils.ToSQL(detail.BCCTo) + "'," + detail.SendSid + ",'" + detail.Pubdate + "'," + detail.Status + ")";
            try
            {
                num = base.ExecuteForInt(sql);
                // The identity query runs for any positive result, but the value read is kept only
                // when num is 1. With num at 2, the value is fetched and then discarded, and 0 is
                // returned.
                if (num > 0)
                {
                    // SQL Server's @@IDENTITY gives the last identity generated in the current
                    // session, so this query must follow the INSERT with no other insert in
                    // between on that session.
                    sql = "SELECT @@IDENTITY AS 'Identity'";
                    DataTable dt = base.ExecuteForDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // The first cell is converted through its string form, so an identity of
                        // 42 comes back as the int 42; a value too large for Int32 throws and is
                        // rethrown.
                        defReceiveMailMode = Convert.ToInt32(dt.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (num == 1)
            {
                return defReceiveMailMode;
            }
            return 0;
        }

        public bool Edit(Email detail)
        {
            int num = 0;
            // Every column except Sid is overwritten from detail, so fields left unset on detail
            // are written with whatever values they currently hold.
            string sql = "UPDATE Email set Title='" + StringUtils.ToSQL(detail.Title) + "',Type=" + detail.Type + ",Content='" + StringUtils.ToSQL(detail.Content) + "',SendTo='" + StringUtils.ToSQL(detail.SendTo) + "',CCTo='" + StringUtils.ToSQL(detail.CCTo) + "',BCCTo='" + StringUtils.ToSQL(detail.BCCTo) + "',SendSid=" + detail.SendSid + ",Pubdate='" + detail.Pubdate + "',Status=" + detail.Status + " where (Sid=" + detail.Sid + ")";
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
            string sql = "DELETE FROM Email where (Sid=" + Sid + ")";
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
        /// A Sid with no row gives back a default Email rather than null.
        /// </summary>
        public Email Get(int Sid)
        {
            Email detail = new Email();
            try
            {
                string sql = "select * from Email where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Title = Convert.ToString(dr["Title"]);
                    // Convert.ToInt32 and Convert.ToDateTime throw on a database NULL, which the
                    // catch rethrows, whereas the string columns become empty strings.
                    detail.Type = Convert.ToInt32(dr["Type"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.SendTo = Convert.ToString(dr["SendTo"]);
                    detail.CCTo = Convert.ToString(dr["CCTo"]);
                    detail.BCCTo = Convert.ToString(dr["BCCTo"]);
                    detail.SendSid = Convert.ToInt32(dr["SendSid"]);
                    detail.Pubdate = Convert.ToDateTime(dr["Pubdate"]);
                    detail.Status = Convert.ToInt32(dr["Status"]);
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
                string sql = "select * from Email";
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
