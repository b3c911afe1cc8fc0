/*
 * Keeps Car rows in step with Car objects using concatenated SQL run through the inherited
 * ExecuteForInt and ExecuteForDataTable. Add inserts thirteen columns and Edit rewrites those same
 * thirteen by Sid. Both, like Delete, report success only when exactly one row is affected. Get
 * fills a Car from the first matching row and GetList returns every row. Most fields are strings
 * escaped by StringUtils.ToSQL and quoted. TypeSid is the only unquoted number, and PubDate is the
 * only DateTime.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 车辆数据访问类
    /// </summary>
    public class CarDAL : CommonBaseDB {
        public CarDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加车辆数据至数据库中
        /// </summary>
        /// <param name="detail">车辆对象</param>
        public bool Add(Car detail) {
            int rowNum = 0;
            string sqlStr;
            // Quantity, BuyCost and BuyDate are strings in the model, so they are quoted and
            // passed through ToSQL like free text. No numeric or date form is checked here.
            // PubDate is written as its current-culture DateTime.ToString text.
            sqlStr = @"INSERT INTO Car 
                    ( 
                      Name
                     ,Num
                     ,TypeSid
                     ,Xinghao
                     ,Jihao
                     ,Quantity
                     ,Driver
                     ,Oil
                     ,BuyCost
                     ,BuyDate
                     ,Content
                     ,Pic
                     ,PubDate
                     )
            VALUES ('" + StringUtils.ToSQL(detail.Name) + @"'
                    ,'" + StringUtils.ToSQL(detail.Num) + @"'
                    ," + detail.TypeSid + @"
                    ,'" + StringUtils.ToSQL(detail.Xinghao) + @"'
                    ,'" + StringUtils.ToSQL(detail.Jihao) + @"'
                    ,'" + StringUtils.ToSQL(detail.Quantity) + @"'
                    ,'" + StringUtils.ToSQL(detail.Driver) + @"'
                    ,'" + StringUtils.ToSQL(detail.Oil) + @"'
                    ,'" + StringUtils.ToSQL(detail.BuyCost) + @"'
                    ,'" + StringUtils.ToSQL(detail.BuyDate) + @"'
                    ,'" + StringUtils.ToSQL(detail.Content) + @"'
                    ,'" + StringUtils.ToSQL(detail.Pic) + @"'
                    ,'" + detail.PubDate + @"'
                    )
                ";
            // The exception is rethrown as-is and the finally does nothing, so the caller sees the
            // failure instead of a false result.
            try {
                rowNum = ExecuteForInt(sqlStr);
            } catch (Exception ex) {
                throw ex;
            } finally {
            }
            // Any count other than one, including zero, gives false.
            if (rowNum == 1) {
                return true;
            } else {
                return false;
            }
        }
        #endregion
        #region
        /// <summary>
        /// 更新车辆数据至数据库中
        /// </summary>
        /// <param name="detail">车辆对象</param>
        public bool Edit(Car detail) {
            int rowNum = 0;
            string sqlStr;
            // Every data column is overwritten from detail, not just changed ones. To alter one
            // field, load the Car with Get, change it, and pass that object back; a freshly
            // constructed Car would replace stored values with whatever it holds.
            sqlStr = @"UPDATE Car set 
              Name = '" + StringUtils.ToSQL(detail.Name) + @"'
              ,Num = '" + StringUtils.ToSQL(detail.Num) + @"'
              ,TypeSid = " + detail.TypeSid + @"
              ,Xinghao = '" + StringUtils.ToSQL(detail.Xinghao) + @"'
              ,Jihao = '" + StringUtils.ToSQL(detail.Jihao) + @"'
              ,Quantity = '" + StringUtils.ToSQL(detail.Quantity) + @"'
              ,Driver = '" + StringUtils.ToSQL(detail.Driver) + @"'
              ,Oil = '" + StringUtils.ToSQL(detail.Oil) + @"'
              ,BuyCost = '" + StringUtils.ToSQL(detail.BuyCost) + @"'
              ,BuyDate = '" + StringUtils.ToSQL(detail.BuyDate) + @"'
              ,Content = '" + StringUtils.ToSQL(detail.Content) + @"'
              ,Pic = '" + StringUtils.ToSQL(detail.Pic) + @"'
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
        /// 根据ID删除车辆
        /// </summary>
        /// <param name="Sid">车辆ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 7 yields "DELETE FROM Car where (Sid=7)". A missing id gives a count of 0
            // and returns false.
            string sqlStr = @"DELETE FROM Car where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个车辆对象
        /// </summary>
        /// <param name="Sid">车辆ID</param>
        public Car Get(int Sid) {
            // When no row matches, this default Car is returned, so a missing id is not reported
            // as null.
            Car detail = new Car();
            try {
                string sqlStr = "select * from Car where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row is mapped. TypeSid and PubDate throw if the column is DBNull,
                // while string columns read as an empty string.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    detail.Num = Convert.ToString(dr["Num"]);
                    detail.TypeSid = Convert.ToInt32(dr["TypeSid"]);
                    detail.Xinghao = Convert.ToString(dr["Xinghao"]);
                    detail.Jihao = Convert.ToString(dr["Jihao"]);
                    detail.Quantity = Convert.ToString(dr["Quantity"]);
                    detail.Driver = Convert.ToString(dr["Driver"]);
                    detail.Oil = Convert.ToString(dr["Oil"]);
                    detail.BuyCost = Convert.ToString(dr["BuyCost"]);
                    detail.BuyDate = Convert.ToString(dr["BuyDate"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.Pic = Convert.ToString(dr["Pic"]);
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
        /// 显示所有的车辆
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // Returns all cars unfiltered, with all columns, in database order.
                string sqlStr = "select * from Car";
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
