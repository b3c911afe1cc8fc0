/*
 * Reads and writes rows of the BbsReply table by building SQL text through string concatenation
 * and running it with the inherited ExecuteForInt and ExecuteForDataTable helpers. Add, Edit and
 * Delete return true only when the helper's result equals exactly one. Get copies the first
 * matching row onto a Bbsreply, and GetList returns the whole table. Text fields pass through
 * StringUtils.ToSQL and are wrapped in single quotes, while integer ids are spliced in unquoted.
 * No state is kept apart from the DBOperate handed to the base class, so the methods can be called
 * in any order.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 论坛回复数据访问类
    /// </summary>
    public class BbsreplyDAL : CommonBaseDB {
        public BbsreplyDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加论坛回复数据至数据库中
        /// </summary>
        /// <param name="detail">论坛回复对象</param>
        public bool Add(Bbsreply detail) {
            int rowNum = 0;
            string sqlStr;
            // Sid is not in the column list. ReplyTime is a DateTime concatenated without ToSQL,
            // so its text is DateTime.ToString under the current culture, inside quotes.
            sqlStr = @"INSERT INTO BbsReply 
                    ( 
                      ItemSid
                     ,Title
                     ,Content
                     ,ReplySid
                     ,ReplyTime
                     ,ReplyIp
                     )
            VALUES (" + detail.ItemSid + @"
                    ,'" + StringUtils.ToSQL(detail.Title) + @"'
                    ,'" + StringUtils.ToSQL(detail.Content) + @"'
                    ," + detail.ReplySid + @"
                    ,'" + detail.ReplyTime + @"'
                    ,'" + StringUtils.ToSQL(detail.ReplyIp) + @"'
                    )
                ";
            // The catch rethrows the same exception and the finally is empty, so a failure in
            // ExecuteForInt reaches the caller and no bool is returned.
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
        /// 更新论坛回复数据至数据库中
        /// </summary>
        /// <param name="detail">论坛回复对象</param>
        public bool Edit(Bbsreply detail) {
            int rowNum = 0;
            string sqlStr;
            // Only Title and Content are rewritten. ItemSid, ReplySid, ReplyTime and ReplyIp keep
            // their stored values, and the row is chosen by detail.Sid.
            sqlStr = @"UPDATE BbsReply set 
              Title = '" + StringUtils.ToSQL(detail.Title) + @"'
              ,Content = '" + StringUtils.ToSQL(detail.Content) + @"'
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
        /// 根据ID删除论坛回复
        /// </summary>
        /// <param name="Sid">论坛回复ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // Sid is spliced in as digits, e.g. 42 gives "DELETE FROM BbsReply where (Sid=42)". An
            // unknown id deletes nothing, the count is 0, and the method returns false.
            string sqlStr = @"DELETE FROM BbsReply where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个论坛回复对象
        /// </summary>
        /// <param name="Sid">论坛回复ID</param>
        public Bbsreply Get(int Sid) {
            // Returned unchanged when no row matches, so callers receive an object with default
            // field values rather than null.
            Bbsreply detail = new Bbsreply();
            try {
                string sqlStr = "select * from BbsReply where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row is read. Convert.ToInt32 and Convert.ToDateTime throw on a
                // DBNull column, whereas Convert.ToString turns DBNull into an empty string.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.ItemSid = Convert.ToInt32(dr["ItemSid"]);
                    detail.Title = Convert.ToString(dr["Title"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.ReplySid = Convert.ToInt32(dr["ReplySid"]);
                    detail.ReplyTime = Convert.ToDateTime(dr["ReplyTime"]);
                    detail.ReplyIp = Convert.ToString(dr["ReplyIp"]);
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
        /// 显示所有的论坛回复
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // There is no WHERE or ORDER BY, so every reply comes back in whatever order the
                // database yields.
                string sqlStr = "select * from BbsReply";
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
