/*
 * Creates, changes and reads rows of the Flow table (Name, TypeSid, FormSid, Des, IsFix, UserSid)
 * with the helpers inherited from CommonBaseDB. Add and AddId send the same INSERT. Add reports
 * only success, while AddId follows a successful insert with SELECT @@IDENTITY and returns the new
 * Sid, or 0. Edit rewrites only Name, TypeSid, FormSid and Des, so IsFix and UserSid keep their
 * stored values. Delete and Get address one row by Sid, GetList returns all rows, and exceptions
 * reach the caller.
 */
using System;
using System.Data;
using DallaVan.Model;

using DallaVan.Lib;

namespace DallaVan.DAL
{
    /// <summary>
    /// 类 流程类.
    /// </summary>
    public class FlowDAL : CommonBaseDB
    {
        #region 构造函数 
        /// <summary>
        /// 构造函数 
        /// </summary>
        public FlowDAL(DBOperate oper)
            : base(oper)
        {
        }
        #endregion
        #region 增加流程
        /// <summary>
        /// 增加流程
        /// </summary>
        public bool Add(Flow detail)
        {
            int count = 0;
            // Name and Des go through StringUtils.ToSQL inside quotes, while TypeSid, FormSid,
            // IsFix and UserSid are appended as bare integers. The database supplies Sid.
            string strSql = "INSERT INTO Flow (Name,TypeSid,FormSid,Des,IsFix,UserSid) VALUES ('"
                     + StringUtils.ToSQL(detail.Name) + "'," + detail.TypeSid + "," + detail.FormSid + ",'" + StringUtils.ToSQL(detail.Des)
                     + "'," + detail.IsFix + "," + detail.UserSid + ")";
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

            // Returns true only when exactly one row was inserted.
            if (count == 1)
            {
                return true;
            }
            else return false;
        }
        #endregion
        #region 增加流程 返回ID
        /// <summary>
        /// 增加流程 返回ID
        /// </summary>
        public int AddId(Flow detail)
        {
            // Both stay 0 unless the insert and the identity query succeed, which makes 0 the
            // result for any unsuccessful insert.
            int count = 0;
            int id = 0;


            // This is the same statement as in Add, so both must change together if the columns
            // change.
            string strSql = "INSERT INTO Flow (Name,TypeSid,FormSid,Des,IsFix,UserSid) VALUES ('"
                     + StringUtils.ToSQL(detail.Name) + "'," + detail.TypeSid + "," + detail.FormSid + ",'" + StringUtils.ToSQL(detail.Des) + "'," + detail.IsFix + "," + detail.UserSid + ")";
            try
            {

                count = ExecuteForInt(strSql);
                // The identity is queried only after a row was written; with a count of 0 the
                // method skips the query and returns 0.
                if (count > 0)
                {
                    // In SQL Server, @@IDENTITY gives the last identity value generated on the
                    // current connection in any scope, so it yields the new Sid only if both
                    // statements run on the same connection.
                    strSql = "SELECT @@IDENTITY AS 'Identity'";
                    DataTable dt = base.ExecuteForDataTable(strSql);
                    if (dt.Rows.Count > 0)
                    {
                        // The cell is converted through its text: with a new Sid of 42 the text is
                        // "42" and id becomes 42. A NULL identity gives empty text, so
                        // Convert.ToInt32 throws FormatException, which is rethrown.
                        id = Convert.ToInt32(dt.Rows[0][0].ToString());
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
            // The identity is returned only when exactly one row was inserted; otherwise the
            // method returns 0 even if id was read.
            if (count == 1)
            {
                return id;
            }
            else return 0;
        }
        #endregion
        #region 修改流程
        /// <summary>
        /// 修改流程
        /// </summary>
        public bool Edit(Flow detail)
        {
            int count = 0;
            // IsFix and UserSid are not in the SET list, so Edit never changes them.
            string strSql = "UPDATE Flow set Name='"
                     + StringUtils.ToSQL(detail.Name) + "',TypeSid=" + detail.TypeSid + ",FormSid=" + detail.FormSid + ",Des='" + StringUtils.ToSQL(detail.Des) + "' where (Sid=" + detail.Sid + ")";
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
        #region 删除流程
        /// <summary>
        /// 删除流程
        /// </summary>
        public bool Delete(int Sid)
        {
            int count = 0;
            // Deletes only the Flow row itself.
            string strSql = "DELETE FROM Flow where (Sid=" + Sid + ")";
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
        #region 得到流程信息
        /// <summary>
        /// 得到流程信息
        /// </summary>
        public Flow Get(int Sid)
        {
            // Returned with its constructed values when Sid matches no row.
            Flow detail = new Flow();
            try
            {
                string strSql = "select * from Flow where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(strSql);
                DataRow dr = null;
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read.
                    dr = dt.Rows[0];
                    {
                        detail.Sid = Convert.ToInt32(dr["Sid"]);
                        detail.Name = Convert.ToString(dr["Name"]);
                        // The integer columns throw InvalidCastException on NULL, while Name and
                        // Des read back as empty strings.
                        detail.TypeSid = Convert.ToInt32(dr["TypeSid"]);
                        detail.FormSid = Convert.ToInt32(dr["FormSid"]);
                        detail.Des = Convert.ToString(dr["Des"]);
                        detail.IsFix = Convert.ToInt32(dr["IsFix"]);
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
        #region 得到所有流程
        /// <summary>
        /// 得到所有流程
        /// </summary>
        public DataTable GetList()
        {
            DataTable detail = null;
            try
            {
                // Returns the flows of all users, in no set order.
                string strSql = "select * from Flow";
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
