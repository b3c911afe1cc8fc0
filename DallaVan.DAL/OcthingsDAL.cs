/*
 * Stores OcThings rows, whose Num, UpperLimit and LowerLimit are doubles, using SQL concatenated
 * from an Octhings object and run by the inherited ExecuteForInt and ExecuteForDataTable. Add and
 * Edit write all seven data columns. Add, Edit and Delete return true only when exactly one row is
 * affected. Get reads the first row matching Sid back into an Octhings, and GetList returns every
 * row. Only Name, Unit and Content pass through StringUtils.ToSQL; the other values are spliced in
 * as unquoted numbers.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 办公用品数据访问类
    /// </summary>
    public class OcthingsDAL : CommonBaseDB {
        public OcthingsDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加办公用品数据至数据库中
        /// </summary>
        /// <param name="detail">办公用品对象</param>
        public bool Add(Octhings detail) {
            int rowNum = 0;
            string sqlStr;
            // TypeSid, Num, UpperLimit and LowerLimit are written unquoted via their ToString
            // text. No relation between Num and the two limits is checked here, so e.g. Num 3 with
            // LowerLimit 5 is stored as given.
            sqlStr = @"INSERT INTO OcThings 
                    ( 
                      Name
                     ,TypeSid
                     ,Unit
                     ,Num
                     ,Content
                     ,UpperLimit
                     ,LowerLimit
                     )
            VALUES ('" + StringUtils.ToSQL(detail.Name) + @"'
                    ," + detail.TypeSid + @"
                    ,'" + StringUtils.ToSQL(detail.Unit) + @"'
                    ," + detail.Num + @"
                    ,'" + StringUtils.ToSQL(detail.Content) + @"'
                    ," + detail.UpperLimit + @"
                    ," + detail.LowerLimit + @"
                    )
                ";
            // Exceptions are rethrown unchanged and the empty finally adds nothing.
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
        /// 更新办公用品数据至数据库中
        /// </summary>
        /// <param name="detail">办公用品对象</param>
        public bool Edit(Octhings detail) {
            int rowNum = 0;
            string sqlStr;
            // Every column is overwritten, including Num and both limits. Passing an object that
            // was not loaded with Get first replaces the stored values with whatever it holds.
            sqlStr = @"UPDATE OcThings set 
              Name = '" + StringUtils.ToSQL(detail.Name) + @"'
              ,TypeSid = " + detail.TypeSid + @"
              ,Unit = '" + StringUtils.ToSQL(detail.Unit) + @"'
              ,Num = " + detail.Num + @"
              ,Content = '" + StringUtils.ToSQL(detail.Content) + @"'
              ,UpperLimit = " + detail.UpperLimit + @"
              ,LowerLimit = " + detail.LowerLimit + @"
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
        /// 根据ID删除办公用品
        /// </summary>
        /// <param name="Sid">办公用品ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 11 gives "(Sid=11)". A missing id leaves the count at 0 and returns false.
            string sqlStr = @"DELETE FROM OcThings where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个办公用品对象
        /// </summary>
        /// <param name="Sid">办公用品ID</param>
        public Octhings Get(int Sid) {
            // Kept with default values if no row matches.
            Octhings detail = new Octhings();
            try {
                string sqlStr = "select * from OcThings where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    detail.TypeSid = Convert.ToInt32(dr["TypeSid"]);
                    detail.Unit = Convert.ToString(dr["Unit"]);
                    detail.Num = Convert.ToDouble(dr["Num"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.UpperLimit = Convert.ToDouble(dr["UpperLimit"]);
                    detail.LowerLimit = Convert.ToDouble(dr["LowerLimit"]);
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
        /// 显示所有的办公用品
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // Returns every item with no filter or ordering.
                string sqlStr = "select * from OcThings";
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
