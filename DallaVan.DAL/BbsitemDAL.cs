/*
 * Stores and loads rows of the BbsItem table, which holds a title and content with sender, hit and
 * reply counters, last-reply data, Ip, and the BulletIn and IsTop integers, using the helpers
 * inherited from CommonBaseDB. Add writes all twelve data columns, but Edit rewrites only Title
 * and Content, so Edit never changes the counters or reply fields. Delete and Get work on one row
 * by Sid, and GetList returns the whole table. Exceptions from the database helpers reach the
 * caller unchanged.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    /// <summary>
    /// 类 公告发表操作.
    /// </summary>
    public class BbsitemDAL : CommonBaseDB
    {


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BbsitemDAL(DBOperate oper)
            : base(oper)
        {
        }
        #endregion

        #region 增加
        /// <summary>
        /// 增加公告发表信息
        /// </summary>
        /// <param name="detail">传递公告发表对象</param>
        /// <returns>返回是否成功</returns>
        public bool Add(Bbsitem detail)
        {
            int count = 0;

            // The integer columns (BoardSid, SenderSid, HitTimes, ReplyTimes, LastReplySid,
            // BulletIn, IsTop) are appended bare. The string columns pass through
            // StringUtils.ToSQL inside quotes, including SenderTime and LastReplyTime, which the
            // model keeps as text. For example, an entry with HitTimes 0 and ReplyTimes 0 puts
            // ",0,0," into the VALUES list.
            string strSql = "INSERT INTO BbsItem (BoardSid,Title,Content,SenderSid,SenderTime,HitTimes,ReplyTimes,LastReplySid,LastReplyTime,Ip,BulletIn,IsTop) VALUES (" 
                + detail.BoardSid + ",'" + StringUtils.ToSQL(detail.Title) + "','" + StringUtils.ToSQL(detail.Content) + "'," 
                + detail.SenderSid + ",'" + StringUtils.ToSQL(detail.SenderTime) + "'," + detail.HitTimes
                + "," + detail.ReplyTimes + "," + detail.LastReplySid + ",'"
                + StringUtils.ToSQL(detail.LastReplyTime) + "','" + StringUtils.ToSQL(detail.Ip) + "'," + detail.BulletIn
                + "," + detail.IsTop + ")";
            try
            {

                count = ExecuteForInt(strSql);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            // Exactly one inserted row counts as success.
            if (count == 1)
            {
                return true;
            }
            else return false;
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑公告发表信息
        /// </summary>
        /// <param name="detail">公告发表信息对象</param>
        /// <returns>返回是否成功</returns>
        public bool Edit(Bbsitem detail)
        {
            int count = 0;
            // Only Title and Content are updated. The board, sender, times, counters, Ip, BulletIn
            // and IsTop keep their stored values whatever detail holds.
            string strSql = "UPDATE BbsItem set Title='" + StringUtils.ToSQL(detail.Title) + "',Content='" + StringUtils.ToSQL(detail.Content) + "' where (Sid=" + detail.Sid + ")";
            try
            {
                count = ExecuteForInt(strSql);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            // An unmatched Sid updates nothing and returns false.
            if (count == 1)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 删除公告发表信息
        /// <summary>
        /// 删除公告发表信息
        /// </summary>
        /// <param name="Sid">公告发表编号</param>
        /// <returns>返回是否成功</returns>
        public bool Delete(int Sid)
        {
            int count = 0;
            // Deletes only this row; nothing here removes rows in other tables that refer to it.
            string strSql = "DELETE FROM BbsItem where (Sid=" + Sid + ")";
            try
            {
                count = ExecuteForInt(strSql);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            if (count == 1)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 获取某公告发表信息
        /// <summary>
        /// 获取某公告发表信息
        /// </summary>
        /// <param name="Sid">公告发表编号</param>
        /// <returns>返回公告发表对象</returns>
        public Bbsitem Get(int Sid)
        {
            // Left with its constructed values when no row matches.
            Bbsitem detail = new Bbsitem();
            try
            {
                string strSql = "select * from BbsItem where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(strSql);
                DataRow dr = null;
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read.
                    dr = dt.Rows[0];
                    {
                        detail.Sid = Convert.ToInt32(dr["Sid"]);
                        detail.BoardSid = Convert.ToInt32(dr["BoardSid"]);
                        detail.Title = Convert.ToString(dr["Title"]);
                        detail.Content = Convert.ToString(dr["Content"]);
                        detail.SenderSid = Convert.ToInt32(dr["SenderSid"]);
                        // SenderTime and LastReplyTime are read as strings, so no date parsing
                        // happens here, and a NULL becomes an empty string.
                        detail.SenderTime = Convert.ToString(dr["SenderTime"]);
                        // The integer columns use Convert.ToInt32, which throws
                        // InvalidCastException on DBNull, so a NULL counter fails the whole Get.
                        detail.HitTimes = Convert.ToInt32(dr["HitTimes"]);
                        detail.ReplyTimes = Convert.ToInt32(dr["ReplyTimes"]);
                        detail.LastReplySid = Convert.ToInt32(dr["LastReplySid"]);
                        detail.LastReplyTime = Convert.ToString(dr["LastReplyTime"]);
                        detail.Ip = Convert.ToString(dr["Ip"]);
                        detail.BulletIn = Convert.ToInt32(dr["BulletIn"]);
                        detail.IsTop = Convert.ToInt32(dr["IsTop"]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return detail;
        }
        #endregion

        #region 获取列表
        /// <summary>
        /// 获取公告发表列表
        /// </summary>
        /// <returns>返回公告发表列表</returns>
        public DataTable GetList()
        {
            DataTable detail = null;
            try
            {
                // Returns every row with all columns, Content included, in no set order.
                string strSql = "select * from BbsItem";
                detail = ExecuteForDataTable(strSql);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return detail;
        }


        #endregion
    }
}
