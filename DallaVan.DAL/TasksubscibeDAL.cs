/*
 * Manages TaskSubscibe rows, each holding only integers (TaskSid, UserSid and IsRead besides Sid),
 * through concatenated SQL run by the inherited helpers. No value is quoted or passed through
 * StringUtils.ToSQL. Add, Edit and Delete return true only for exactly one affected row. Get maps
 * the first matching row, or returns a default object, and GetList returns the whole table.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 任务订阅数据访问类
    /// </summary>
    public class TasksubscibeDAL : CommonBaseDB {
        public TasksubscibeDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加任务订阅数据至数据库中
        /// </summary>
        /// <param name="detail">任务订阅对象</param>
        public bool Add(Tasksubscibe detail) {
            int rowNum = 0;
            string sqlStr;
            // All three values are bare integers, e.g. TaskSid 3, UserSid 8 and IsRead 0 produce
            // "VALUES (3,8,0)". Nothing here prevents a second row with the same TaskSid and
            // UserSid.
            sqlStr = @"INSERT INTO TaskSubscibe 
                    ( 
                      TaskSid
                     ,UserSid
                     ,IsRead
                     )
            VALUES (" + detail.TaskSid + @"
                    ," + detail.UserSid + @"
                    ," + detail.IsRead + @"
                    )
                ";
            // Rethrows the exception as-is, so the caller sees the failure instead of false.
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
        /// 更新任务订阅数据至数据库中
        /// </summary>
        /// <param name="detail">任务订阅对象</param>
        public bool Edit(Tasksubscibe detail) {
            int rowNum = 0;
            string sqlStr;
            // All three columns are rewritten, so moving IsRead alone still needs the current
            // TaskSid and UserSid in detail.
            sqlStr = @"UPDATE TaskSubscibe set 
              TaskSid = " + detail.TaskSid + @"
              ,UserSid = " + detail.UserSid + @"
              ,IsRead = " + detail.IsRead + @"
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
        /// 根据ID删除任务订阅
        /// </summary>
        /// <param name="Sid">任务订阅ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 20 gives "(Sid=20)". No match yields 0 and false.
            string sqlStr = @"DELETE FROM TaskSubscibe where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个任务订阅对象
        /// </summary>
        /// <param name="Sid">任务订阅ID</param>
        public Tasksubscibe Get(int Sid) {
            // Returned with default values when the id is not found.
            Tasksubscibe detail = new Tasksubscibe();
            try {
                string sqlStr = "select * from TaskSubscibe where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row is used. Each column goes through Convert.ToInt32, which
                // throws on DBNull.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.TaskSid = Convert.ToInt32(dr["TaskSid"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    detail.IsRead = Convert.ToInt32(dr["IsRead"]);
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
        /// 显示所有的任务订阅
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // No filtering by task or user is done here; every subscription is returned.
                string sqlStr = "select * from TaskSubscibe";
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
