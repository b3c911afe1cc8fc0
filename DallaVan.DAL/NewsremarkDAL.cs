/*
 * Maps NewsRemark rows to and from Newsremark objects with SQL built by concatenation and executed
 * by the inherited helpers. Add, Edit and Delete return true only when ExecuteForInt gives exactly
 * one. Edit rewrites every column except Sid. Get returns a default object when nothing matches,
 * and GetList returns every remark. The publish-date column and property are spelled Pubdate
 * throughout, so queries and mappings must keep that spelling.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL {
    /// <summary>
    /// 新闻评论数据访问类
    /// </summary>
    public class NewsremarkDAL : CommonBaseDB {
        public NewsremarkDAL(DBOperate oper)
            : base(oper) {
        }
        #region
        /// <summary>
        /// 添加新闻评论数据至数据库中
        /// </summary>
        /// <param name="detail">新闻评论对象</param>
        public bool Add(Newsremark detail) {
            int rowNum = 0;
            string sqlStr;
            // Content and PubIp pass through ToSQL and are quoted. UserSid and NewsSid are
            // unquoted integers. Pubdate is quoted DateTime.ToString text in the current culture.
            sqlStr = @"INSERT INTO NewsRemark 
                    ( 
                      Content
                     ,UserSid
                     ,PubIp
                     ,NewsSid
                     ,Pubdate
                     )
            VALUES ('" + StringUtils.ToSQL(detail.Content) + @"'
                    ," + detail.UserSid + @"
                    ,'" + StringUtils.ToSQL(detail.PubIp) + @"'
                    ," + detail.NewsSid + @"
                    ,'" + detail.Pubdate + @"'
                    )
                ";
            // The rethrow passes any failure straight to the caller, so no bool is returned in
            // that case.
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
        /// 更新新闻评论数据至数据库中
        /// </summary>
        /// <param name="detail">新闻评论对象</param>
        public bool Edit(Newsremark detail) {
            int rowNum = 0;
            string sqlStr;
            // UserSid, NewsSid and Pubdate are overwritten too. The caller must carry the stored
            // values in detail to keep them, e.g. by editing an object obtained from Get.
            sqlStr = @"UPDATE NewsRemark set 
              Content = '" + StringUtils.ToSQL(detail.Content) + @"'
              ,UserSid = " + detail.UserSid + @"
              ,PubIp = '" + StringUtils.ToSQL(detail.PubIp) + @"'
              ,NewsSid = " + detail.NewsSid + @"
              ,Pubdate = '" + detail.Pubdate + @"'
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
        /// 根据ID删除新闻评论
        /// </summary>
        /// <param name="Sid">新闻评论ID</param>
        public bool Delete(int Sid) {
            int rowNum = 0;
            // E.g. Sid 3 gives "(Sid=3)". If no remark has that id, the count is 0 and the method
            // returns false.
            string sqlStr = @"DELETE FROM NewsRemark where (Sid=" + Sid + @")";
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
        /// 根据ID得到一个新闻评论对象
        /// </summary>
        /// <param name="Sid">新闻评论ID</param>
        public Newsremark Get(int Sid) {
            // Returned untouched when the id is absent, so a missing remark is not distinguishable
            // from null by reference.
            Newsremark detail = new Newsremark();
            try {
                string sqlStr = "select * from NewsRemark where (Sid=" + Sid + @")";
                DataTable dt = ExecuteForDataTable(sqlStr);
                DataRow dr = null;
                int resRows = dt.Rows.Count;
                // Only the first row is read. DBNull in UserSid, NewsSid or Pubdate makes the
                // conversion throw, while DBNull text columns become an empty string.
                if (resRows > 0) {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Content = Convert.ToString(dr["Content"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    detail.PubIp = Convert.ToString(dr["PubIp"]);
                    detail.NewsSid = Convert.ToInt32(dr["NewsSid"]);
                    detail.Pubdate = Convert.ToDateTime(dr["Pubdate"]);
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
        /// 显示所有的新闻评论
        /// </summary>
        public DataTable GetList() {
            DataTable dt = null;
            try {
                // The whole table is returned with no filter, so remarks for all news items are
                // mixed together.
                string sqlStr = "select * from NewsRemark";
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
