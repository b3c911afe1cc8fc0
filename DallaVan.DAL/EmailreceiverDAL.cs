/*
 * Reads and writes EmailReceiver rows through the helpers inherited from CommonBaseDB; each row
 * links an EmailSid to a UserSid with integer IsRead and Type values. Add and Edit send all four
 * values, Delete and Get address one row by Sid, and GetList returns the whole table. Every value
 * is an integer appended into the SQL text, and database exceptions go back to the caller.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    /// <summary>
    /// 类 邮件接收人操作.
    /// </summary>
    public class EmailreceiverDAL : CommonBaseDB
    {


        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public EmailreceiverDAL(DBOperate oper)
            : base(oper)
        {
        }
        #endregion
        #region 增加邮件接收人信息
        /// <summary>
        /// 增加邮件接收人信息
        /// </summary>
        /// <param name="detail">传递的邮件接收人对象</param>
        /// <returns>返回是否成功</returns>
        public bool Add(Emailreceiver detail)
        {
            int count = 0;

            // All four values are ints and go in unquoted, and the database assigns Sid. The code
            // does not check for an existing row with the same EmailSid and UserSid, so calling
            // Add twice stores two rows.
            string strSql = "INSERT INTO EmailReceiver (EmailSid,UserSid,IsRead,Type) VALUES (" + detail.EmailSid + "," + detail.UserSid + ","
                 + detail.IsRead + "," + detail.Type + ")";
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

            // Success means exactly one affected row.
            if (count == 1)
            {
                return true;
            }
            else return false;
        }
        #endregion
        #region 编辑邮件接收人信息
        /// <summary>
        /// 编辑邮件接收人信息
        /// </summary>
        /// <param name="detail">邮件接收人信息对象</param>
        /// <returns>返回是否成功</returns>
        public bool Edit(Emailreceiver detail)
        {
            int count = 0;

            // Rewrites all four columns. To change only IsRead, the caller must pass an object
            // whose other fields already hold the stored values, for example one obtained from
            // Get.
            string strSql = "UPDATE EmailReceiver set EmailSid=" + detail.EmailSid + ",UserSid=" + detail.UserSid + ",IsRead=" + detail.IsRead + ",Type=" + detail.Type + " where (Sid=" + detail.Sid + ")";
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

            // Returns false when detail.Sid matches no row.
            if (count == 1)
            {
                return true;
            }
            return false;
        }
        #endregion
        #region 删除邮件接收人信息
        /// <summary>
        /// 删除邮件接收人信息
        /// </summary>
        /// <param name="Sid">邮件接收人编号</param>
        /// <returns>返回是否成功</returns>
        public bool Delete(int Sid)
        {
            int count = 0;
            // Deletes by the receiver row's own Sid.
            string strSql = "DELETE FROM EmailReceiver where (Sid=" + Sid + ")";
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
        #region 获取某邮件接收人信息
        /// <summary>
        /// 获取某邮件接收人信息
        /// </summary>
        /// <param name="Sid">邮件接收人编号</param>
        /// <returns>返回邮件接收人对象</returns>
        public Emailreceiver Get(int Sid)
        {
            // Returned as constructed when no row matches, so a miss does not show up as null.
            Emailreceiver detail = new Emailreceiver();
            try
            {
                string strSql = "select * from EmailReceiver where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(strSql);
                DataRow dr = null;
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read.
                    dr = dt.Rows[0];
                    {
                        detail.Sid = Convert.ToInt32(dr["Sid"]);
                        detail.EmailSid = Convert.ToInt32(dr["EmailSid"]);
                        detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                        // Convert.ToInt32 throws InvalidCastException if IsRead or any other
                        // column here is NULL.
                        detail.IsRead = Convert.ToInt32(dr["IsRead"]);
                        detail.Type = Convert.ToInt32(dr["Type"]);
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
        /// 获取邮件接收人列表
        /// </summary>
        /// <returns>返回邮件接收人列表</returns>
        public DataTable GetList()
        {
            DataTable detail = null;
            try
            {
                // Returns the rows for all mails and users together.
                string strSql = "select * from EmailReceiver";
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
