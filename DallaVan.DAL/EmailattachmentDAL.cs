/*
 * Persists Emailattachment records in the EmailAttachment table through the helpers inherited from
 * CommonBaseDB. Each row ties a file's name, size, attribute, path, adding user and date to a
 * MailSid. Add and Edit write every data column, Delete and Get act on one row by Sid, and GetList
 * returns all rows. Only the table row is handled here; this code does not read, write or remove
 * the file at FilePath. Exceptions go back to the caller.
 */
using System;
using System.Data;
using DallaVan.Model;

using DallaVan.Lib;

namespace DallaVan.DAL
{
    /// <summary>
    /// 类 邮件附件类.
    /// </summary>
    public class EmailattachmentDAL : CommonBaseDB
    {
        #region 构造函数 
        /// <summary>
        /// 构造函数 
        /// </summary>
        public EmailattachmentDAL(DBOperate oper)
            : base(oper)
        {
        }
        #endregion
        #region 增加邮件附件
        /// <summary>
        /// 增加邮件附件
        /// </summary>
        public bool Add(Emailattachment detail)
        {
            int count = 0;
            // MailSid, FileSize, FileAttribute and UserSid are appended as bare numbers. FileName
            // and FilePath pass through StringUtils.ToSQL inside quotes, and FileAddedDate is
            // placed in quotes as DateTime.ToString() renders it in the current culture. Sid is
            // left to the database.
            string strSql = "INSERT INTO EmailAttachment (MailSid,FileName,FileSize,FileAttribute,FilePath,UserSid,FileAddedDate) VALUES ("
                + detail.MailSid + ",'" + StringUtils.ToSQL(detail.FileName) + "'," + detail.FileSize + "," + detail.FileAttribute + ",'"
                + StringUtils.ToSQL(detail.FilePath) + "'," + detail.UserSid + ",'" + detail.FileAddedDate + "')";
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

            // Returns true only for exactly one inserted row.
            if (count == 1)
            {
                return true;
            }
            else return false;
        }
        #endregion
        #region 修改邮件附件
        /// <summary>
        /// 修改邮件附件
        /// </summary>
        public bool Edit(Emailattachment detail)
        {
            int count = 0;
            // Rewrites all seven data columns of the row with this Sid, including MailSid, so
            // changing MailSid moves the attachment row to another mail.
            string strSql = "UPDATE EmailAttachment set MailSid=" + detail.MailSid + ",FileName='" + StringUtils.ToSQL(detail.FileName) + "',FileSize="
                     + detail.FileSize + ",FileAttribute=" + detail.FileAttribute + ",FilePath='" + StringUtils.ToSQL(detail.FilePath) + "',UserSid=" + detail.UserSid + ",FileAddedDate='"
                     + detail.FileAddedDate + "' where (Sid=" + detail.Sid + ")";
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

            // Returns false when no row has detail.Sid.
            if (count == 1)
            {
                return true;
            }
            else return false;

        }
        #endregion
        #region 删除邮件附件
        /// <summary>
        /// 删除邮件附件
        /// </summary>
        public bool Delete(int Sid)
        {
            int count = 0;
            // Removes the table row only; any file at FilePath stays where it is.
            string strSql = "DELETE FROM EmailAttachment where (Sid=" + Sid + ")";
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
            else return false;
        }
        #endregion
        #region 得到邮件附件信息
        /// <summary>
        /// 得到邮件附件信息
        /// </summary>
        public Emailattachment Get(int Sid)
        {
            // Returned with its constructed values if Sid matches no row.
            Emailattachment detail = new Emailattachment();
            try
            {
                string strSql = "select * from EmailAttachment where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(strSql);
                DataRow dr = null;
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is taken.
                    dr = dt.Rows[0];
                    {
                        detail.Sid = Convert.ToInt32(dr["Sid"]);
                        detail.MailSid = Convert.ToInt32(dr["MailSid"]);
                        detail.FileName = Convert.ToString(dr["FileName"]);
                        // FileSize is read with Convert.ToInt32, so a stored value above
                        // Int32.MaxValue (2,147,483,647) raises OverflowException. A NULL in any
                        // integer or date column raises InvalidCastException.
                        detail.FileSize = Convert.ToInt32(dr["FileSize"]);
                        detail.FileAttribute = Convert.ToInt32(dr["FileAttribute"]);
                        detail.FilePath = Convert.ToString(dr["FilePath"]);
                        detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                        detail.FileAddedDate = Convert.ToDateTime(dr["FileAddedDate"]);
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
        #region 得到所有邮件附件
        /// <summary>
        /// 得到所有邮件附件
        /// </summary>
        public DataTable GetList()
        {
            DataTable detail = null;
            try
            {
                // Returns the attachments of all mails; selecting those for one MailSid is up to
                // the caller.
                string strSql = "select * from EmailAttachment";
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
