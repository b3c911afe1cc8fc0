/*
 * Keeps WorkErrand rows in line with Workerrand objects using concatenated SQL executed by the
 * inherited ExecuteForInt and ExecuteForDataTable. Add and Edit both write all seven data columns.
 * Add, Edit and Delete report true only when exactly one row is affected. Get copies the first row
 * matching Sid, or returns a default object, and GetList returns the whole table.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 出差数据访问类
    /// </summary>
    public class WorkerrandDAL : CommonBaseDB {
        public WorkerrandDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加出差数据至数据库中
        /// </summary>
        /// <param name="detail">出差对象</param>
        public bool Add(Workerrand detail) {
            int rowNum = 0;
            string sqlStr;
            // FromTime and ToTime are strings passed through ToSQL and quoted, so no date format
            // or order between them is checked here. UserSid and ApproveSid are bare integers.
            // PubDate is quoted DateTime.ToString text in the current culture.
            sqlStr = @"INSERT INTO WorkErrand 
                    ( 
                      Area
                     ,FromTime
                     ,ToTime
                     ,Content
                     ,UserSid
                     ,ApproveSid
                     ,PubDate
                     )
            VALUES ('" + StringUtils.ToSQL(detail.Area) + @"'
                    ,'" + StringUtils.ToSQL(detail.FromTime) + @"'
                    ,'" + StringUtils.ToSQL(detail.ToTime) + @"'
                    ,'" + StringUtils.ToSQL(detail.Content) + @"'
                    ," + detail.UserSid + @"
                    ," + detail.ApproveSid + @"
                    ,'" + detail.PubDate + @"'
                    )
                ";
            // Rethrows unchanged; the caller receives the exception instead of a bool.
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
        /// 更新出差数据至数据库中
        /// </summary>
        /// <param name="detail">出差对象</param>
        public bool Edit(Workerrand detail) {
            int rowNum = 0;
            string sqlStr;
            // UserSid, ApproveSid and PubDate are overwritten along with the trip details. An
            // object taken from Get keeps them intact, while a new one replaces them with its own
            // values.
            sqlStr = @"UPDATE WorkErrand set 
              Area = '" + StringUtils.ToSQL(detail.Area) + @"'
              ,FromTime = '" + StringUtils.ToSQL(detail.FromTime) + @"'
              ,ToTime = '" + StringUtils.ToSQL(detail.ToTime) + @"'
              ,Content = '" + StringUtils.ToSQL(detail.Content) + @"'
              ,UserSid = " + detail.UserSid + @"
              ,ApproveSid = " + detail.ApproveSid + @"
              ,PubDate = '" + detail.PubDate + @"'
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
        /// 根据ID删除出差记录
        /// </summary>
        /// <param name="Sid">出差记录ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 4 gives "(Sid=4)". When no row matches, the count is 0 and the method
            // returns false.
            string sqlStr = @"DELETE FROM WorkErrand where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个出差对象
        /// </summary>
        /// <param name="Sid">出差记录ID</param>
        public Workerrand Get(int Sid) {
            // Returned with default values when no row has this Sid.
            Workerrand detail = new Workerrand();
            try {
                string sqlStr = "select * from WorkErrand where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row is mapped. The integer and PubDate conversions throw on
                // DBNull, whereas the string columns become an empty string.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Area = Convert.ToString(dr["Area"]);
                    detail.FromTime = Convert.ToString(dr["FromTime"]);
                    detail.ToTime = Convert.ToString(dr["ToTime"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    detail.ApproveSid = Convert.ToInt32(dr["ApproveSid"]);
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
        /// 显示所有的出差记录
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // Returns every trip record with no filter or ordering.
                string sqlStr = "select * from WorkErrand";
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
