/*
 * Handles MeetingSummary rows by concatenating SQL and running it through the inherited
 * ExecuteForInt and ExecuteForDataTable helpers. Writes succeed only when exactly one row is
 * affected. Edit can change nothing but Content. Get maps the first matching row onto a
 * Meetingsummary, falling back to a default object, and GetList returns the full table.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 会议纪要数据访问类
    /// </summary>
    public class MeetingsummaryDAL : CommonBaseDB {
        public MeetingsummaryDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加会议纪要数据至数据库中
        /// </summary>
        /// <param name="detail">会议纪要对象</param>
        public bool Add(Meetingsummary detail) {
            int rowNum = 0;
            string sqlStr;
            // MeetingSid and UserSid are unquoted integers. Title and Content go through ToSQL.
            // PubDate is quoted DateTime.ToString text in the current culture. Sid is left out of
            // the column list.
            sqlStr = @"INSERT INTO MeetingSummary 
                    ( 
                      MeetingSid
                     ,Title
                     ,Content
                     ,UserSid
                     ,PubDate
                     )
            VALUES (" + detail.MeetingSid + @"
                    ,'" + StringUtils.ToSQL(detail.Title) + @"'
                    ,'" + StringUtils.ToSQL(detail.Content) + @"'
                    ," + detail.UserSid + @"
                    ,'" + detail.PubDate + @"'
                    )
                ";
            // Rethrows the caught exception unchanged, so the caller gets the error instead of
            // false.
            try {
                rowNum = ExecuteForInt(sqlStr);
            } catch (Exception ex) {
                throw ex;
            } finally {
            }
            if (rowNum == 1) {
                return true;
            } else {
                return false;
            }
        }
        #endregion
        #region
        /// <summary>
        /// 更新会议纪要内容至数据库中
        /// </summary>
        /// <param name="detail">会议纪要对象</param>
        public bool Edit(Meetingsummary detail) {
            int rowNum = 0;
            string sqlStr;
            // Title, MeetingSid, UserSid and PubDate are untouched. A changed Title on detail is
            // ignored by this method.
            sqlStr = @"UPDATE MeetingSummary set 
              Content = '" + StringUtils.ToSQL(detail.Content) + @"'
            where 
               (Sid=" + detail.Sid + @")";
            try {
                rowNum = ExecuteForInt(sqlStr);
            } catch (Exception ex) {
                throw ex;
            } finally {
            }
            if (rowNum == 1) {
                return true;
            } else {
                return false;
            }
        }
        #endregion
        #region
        /// <summary>
        /// 根据ID删除会议纪要
        /// </summary>
        /// <param name="Sid">会议纪要ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 15 gives "(Sid=15)". No matching row means a count of 0 and a false result.
            string sqlStr = @"DELETE FROM MeetingSummary where (Sid=" + Sid + @")";
            try {
                rowNum = ExecuteForInt(sqlStr);
            } catch (Exception ex) {
                throw ex;
            } finally {
            }
            if (rowNum == 1) {
                return true;
            } else {
                return false;
            }
        }

        #endregion
        #region
        /// <summary>
        /// 根据ID得到一个会议纪要对象
        /// </summary>
        /// <param name="Sid">会议纪要ID</param>
        public Meetingsummary Get(int Sid) {
            // Left with default values when the query returns no row.
            Meetingsummary detail = new Meetingsummary();
            try {
                string sqlStr = "select * from MeetingSummary where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row counts. The integer and DateTime conversions throw on DBNull,
                // while Title and Content become an empty string.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.MeetingSid = Convert.ToInt32(dr["MeetingSid"]);
                    detail.Title = Convert.ToString(dr["Title"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    detail.PubDate = Convert.ToDateTime(dr["PubDate"]);
                }
            } catch (Exception ex) {
                throw ex;
            } finally {

            }
            return detail;
        }
        #endregion
        #region
        /// <summary>
        /// 显示所有的会议纪要
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // No filter or ordering is applied.
                string sqlStr = "select * from MeetingSummary";
                dt = ExecuteForDataTable(sqlStr);
            } catch (Exception ex) {
                throw ex;
            } finally {
            }
            return dt;
        }
        #endregion
    }
}
