/*
 * Maps rows of the NoticeReceiver table, which holds a NoticeSid, a UserSid and an IsRead value,
 * to DallaVan.Model.Noticereceiver and back. Each method sends one SQL string through the
 * ExecuteForInt or ExecuteForDataTable methods of CommonBaseDB, which received the DBOperate from
 * the constructor. Add, Edit and Delete turn the returned count into true only when it equals 1.
 * Get returns a new model filled from the first matching row, and GetList returns the whole table.
 */
using System;
using DallaVan.Lib;
using System.Data;

namespace DallaVan.DAL
{
    /// <summary>
    /// 说明：消息接受者
    /// </summary>
    public class NoticereceiverDAL:CommonBaseDB
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oper"></param>
        public NoticereceiverDAL(DBOperate oper): base(oper)
        {
        }

        /// <summary>
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Add(DallaVan.Model.Noticereceiver detail)
        {
            int count = 0;
            // NoticeSid, UserSid and IsRead are integers, so they are joined into the statement
            // unquoted.
            string sql = "INSERT INTO NoticeReceiver (NoticeSid,UserSid,IsRead) VALUES (" + detail.NoticeSid + "," + detail.UserSid + "," + detail.IsRead + ")";

            try
            {
                count = base.ExecuteForInt(sql);

            }
            catch(Exception  ex)
            {
                throw ex;
            }
            finally
            {
            }

            // Success means exactly one row; any other count returns false.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 功能：修改一条数据
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Edit(DallaVan.Model.Noticereceiver detail)
        {
            int count = 0;
            // Every column but Sid is rewritten. Marking a notice as read this way also writes
            // back whatever NoticeSid and UserSid the model carries, so load the record first.
            string sql = "UPDATE NoticeReceiver set NoticeSid=" + detail.NoticeSid + ",UserSid=" + detail.UserSid + ",IsRead=" + detail.IsRead + " where (Sid=" + detail.Sid + ")";

            try
            {
                count = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            // With an unknown Sid no row changes, so the count is 0 and the result is false.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 功能：删除对象
        /// </summary>
        /// <param name="Sid">ID</param>
        /// <returns>True/False</returns>
        public Boolean Delete(int Sid)
        {
            int count = 0;
            // Only the row with this Sid is named; the notice itself is not touched by this
            // statement.
            string sql = "DELETE FROM NoticeReceiver where (Sid=" + Sid + ")";

            try
            {
                count = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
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
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 功能：根据主键得到一条记录
        /// </summary>
        /// <param name="Sid">标识</param>
        /// <returns>DallaVan.Model.Noticereceiver</returns>
        public DallaVan.Model.Noticereceiver Get(int Sid)
        {
            // Made before querying, so a lookup that finds nothing still returns this object with
            // its default values.
            DallaVan.Model.Noticereceiver detail = new DallaVan.Model.Noticereceiver();

            try
            {
                string sql = "select * from NoticeReceiver where (Sid=" + Sid + ")";

                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow row = null;
                // Only the first returned row is copied.
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];

                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.NoticeSid = Convert.ToInt32(row["NoticeSid"]);
                    detail.UserSid = Convert.ToInt32(row["UserSid"]);
                    // IsRead, like the other columns, must not be NULL, because Convert.ToInt32
                    // throws on a database NULL.
                    detail.IsRead = Convert.ToInt32(row["IsRead"]);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return detail;
        }
        /// <summary>
        /// 功能：得到记录集
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                // Returns every notice and receiver row unfiltered; selecting one user's unread
                // notices is left to the caller.
                string sql = "select * from NoticeReceiver";

                dt = base.ExecuteForDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return dt;
        }


    }
}
