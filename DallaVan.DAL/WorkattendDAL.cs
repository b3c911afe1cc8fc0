/*
 * Records WorkAttend rows by building SQL text from a Workattend and running it through the
 * inherited ExecuteForInt and ExecuteForDataTable. Add writes seven columns. Edit changes only
 * TypeSid, AttendTime, AttendMemo and AttendStatus, leaving WorkDate, UserSid and SetSid fixed
 * once inserted. Success for Add, Edit and Delete means exactly one affected row. Get falls back
 * to a default object, and GetList returns every record.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 考勤数据访问类
    /// </summary>
    public class WorkattendDAL : CommonBaseDB {
        public WorkattendDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加考勤数据至数据库中
        /// </summary>
        /// <param name="detail">考勤对象</param>
        public bool Add(Workattend detail) {
            int rowNum = 0;
            string sqlStr;
            // WorkDate is a DateTime quoted as its current-culture ToString text. AttendTime is a
            // string passed through ToSQL, so its format is not checked here. TypeSid,
            // AttendStatus, UserSid and SetSid are unquoted integers.
            sqlStr = @"INSERT INTO WorkAttend 
                    ( 
                      WorkDate
                     ,TypeSid
                     ,AttendTime
                     ,AttendMemo
                     ,AttendStatus
                     ,UserSid
                     ,SetSid
                     )
            VALUES ('" + detail.WorkDate + @"'
                    ," + detail.TypeSid + @"
                    ,'" + StringUtils.ToSQL(detail.AttendTime) + @"'
                    ,'" + StringUtils.ToSQL(detail.AttendMemo) + @"'
                    ," + detail.AttendStatus + @"
                    ," + detail.UserSid + @"
                    ," + detail.SetSid + @"
                    )
                ";
            // The catch rethrows the same exception, so a database error reaches the caller rather
            // than becoming false.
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
        /// 更新考勤数据至数据库中
        /// </summary>
        /// <param name="detail">考勤对象</param>
        public bool Edit(Workattend detail) {
            int rowNum = 0;
            string sqlStr;
            // To change WorkDate, UserSid or SetSid, a record has to be deleted and added again;
            // this statement never touches them.
            sqlStr = @"UPDATE WorkAttend set 
              TypeSid = " + detail.TypeSid + @"
              ,AttendTime = '" + StringUtils.ToSQL(detail.AttendTime) + @"'
              ,AttendMemo = '" + StringUtils.ToSQL(detail.AttendMemo) + @"'
              ,AttendStatus = " + detail.AttendStatus + @"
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
        /// 根据ID删除考勤记录
        /// </summary>
        /// <param name="Sid">考勤记录ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 9 gives "(Sid=9)". A missing record yields 0 and false.
            string sqlStr = @"DELETE FROM WorkAttend where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个考勤对象
        /// </summary>
        /// <param name="Sid">考勤记录ID</param>
        public Workattend Get(int Sid) {
            // Left at default values if the query returns nothing.
            Workattend detail = new Workattend();
            try {
                string sqlStr = "select * from WorkAttend where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row is read. WorkDate and the integer columns throw on DBNull,
                // while AttendTime and AttendMemo become an empty string.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.WorkDate = Convert.ToDateTime(dr["WorkDate"]);
                    detail.TypeSid = Convert.ToInt32(dr["TypeSid"]);
                    detail.AttendTime = Convert.ToString(dr["AttendTime"]);
                    detail.AttendMemo = Convert.ToString(dr["AttendMemo"]);
                    detail.AttendStatus = Convert.ToInt32(dr["AttendStatus"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    detail.SetSid = Convert.ToInt32(dr["SetSid"]);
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
        /// 显示所有的考勤记录
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // Returns all attendance rows for every user and date, unordered.
                string sqlStr = "select * from WorkAttend";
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
