/*
 * Reads and writes the BbsBoardmaster table, where each row pairs a BoardSid with a UserSid,
 * through the query helpers inherited from CommonBaseDB. Add and Edit send both ids, Delete and
 * Get address one row by its own Sid, and GetList returns every row. All values are integers
 * appended straight into the SQL text, and exceptions from the helpers go back to the caller.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    /// <summary>
    /// 类 公告版面管理员操作.
    /// </summary>
    public class BbsboardmasterDAL : CommonBaseDB
    {


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BbsboardmasterDAL(DBOperate oper)
            : base(oper)
        {
        }
        #endregion

        #region 增加
        /// <summary>
        /// 增加公告版面管理员信息
        /// </summary>
        /// <param name="detail">传递的公告版面管理员对象</param>
        /// <returns>返回是否成功</returns>
        public bool Add(Bbsboardmaster detail)
        {
            int count = 0;

            // Both values are ints, so they go in without quotes, and Sid is left for the database
            // to supply. Nothing here checks whether the same board and user pair already exists,
            // so calling Add twice stores two rows.
            string strSql = "INSERT INTO BbsBoardmaster (BoardSid,UserSid) VALUES (" + detail.BoardSid + "," + detail.UserSid + ")";
            try
            {

                count = ExecuteForInt(strSql);

            }
            catch (System.Exception ex)
            {
                // The exception is rethrown rather than turned into a false result.
                throw ex;
            }
            finally
            {
            }

            // Success means exactly one affected row, as reported by ExecuteForInt.
            if (count == 1)
            {
                return true;
            }
            else return false;
        }
        #endregion

        #region 编辑
        /// <summary>
        /// 编辑公告版面管理员信息
        /// </summary>
        /// <param name="detail">公告版面管理员信息对象</param>
        /// <returns>返回是否成功</returns>
        public bool Edit(Bbsboardmaster detail)
        {
            int count = 0;

            // Overwrites both BoardSid and UserSid of the row whose Sid matches detail.Sid. An
            // unmatched Sid gives a count of 0 and a false result.
            string strSql = "UPDATE BbsBoardmaster set BoardSid=" + detail.BoardSid + ",UserSid=" + detail.UserSid + " where (Sid=" + detail.Sid + ")";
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

        #region 删除
        /// <summary>
        /// 删除公告版面管理员信息
        /// </summary>
        /// <param name="Sid">公告版面管理员编号</param>
        /// <returns>返回是否成功</returns>
        public bool Delete(int Sid)
        {
            int count = 0;
            // Removes one assignment by its own Sid, not by board or user.
            string strSql = "DELETE FROM BbsBoardmaster where (Sid=" + Sid + ")";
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

        #region 获取某公告版面管理员
        /// <summary>
        /// 获取某公告版面管理员信息
        /// </summary>
        /// <param name="Sid">公告版面管理员编号</param>
        /// <returns>返回公告版面管理员对象</returns>
        public Bbsboardmaster Get(int Sid)
        {
            // Returned unchanged when no row matches, so callers get an object rather than null.
            Bbsboardmaster detail = new Bbsboardmaster();
            try
            {
                string strSql = "select * from BbsBoardmaster where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(strSql);
                DataRow dr = null;
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is used.
                    dr = dt.Rows[0];
                    {
                        // All three columns are read with Convert.ToInt32, which throws
                        // InvalidCastException on a database NULL.
                        detail.Sid = Convert.ToInt32(dr["Sid"]);
                        detail.BoardSid = Convert.ToInt32(dr["BoardSid"]);
                        detail.UserSid = Convert.ToInt32(dr["UserSid"]);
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
        /// 获取公告版面管理员列表
        /// </summary>
        /// <returns>返回公告版面管理员列表</returns>
        public DataTable GetList()
        {
            DataTable detail = null;
            try
            {
                // Returns the assignments for every board and user; filtering by board or user is
                // left to the caller.
                string strSql = "select * from BbsBoardmaster";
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
