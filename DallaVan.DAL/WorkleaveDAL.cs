/*
 * Reads and writes rows of the WorkLeave table, which holds a FromTime and ToTime range, a Content
 * text, the requesting UserSid, an ApproveSid and a PubDate, and maps them to
 * DallaVan.Model.Workleave. Each method builds a SQL string and runs it through the ExecuteForInt
 * or ExecuteForDataTable methods of CommonBaseDB, which was given the DBOperate passed to the
 * constructor. The write methods return true only for a count of exactly 1. Get returns a filled
 * or default model, and GetList returns every row.
 */
using System;
using DallaVan.Lib;
using System.Data;

namespace DallaVan.DAL
{
    /// <summary>
    /// 说明：工作请假
    /// </summary>
    public class WorkleaveDAL:CommonBaseDB
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oper"></param>
        public WorkleaveDAL(DBOperate oper): base(oper)
        {
        }

        /// <summary>
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Add(DallaVan.Model.Workleave detail)
        {
            int count = 0;
            // FromTime, ToTime and Content go through StringUtils.ToSQL and into quotes, so the
            // time range is stored as whatever text the model holds. UserSid and ApproveSid are
            // bare integers. PubDate is quoted in its default string form, which depends on the
            // current culture.
            string sql = "INSERT INTO WorkLeave (FromTime,ToTime,Content,UserSid,ApproveSid,PubDate) VALUES ('" + DallaVan.Lib.StringUtils.ToSQL(detail.FromTime) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.ToTime) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "'," + detail.UserSid + "," + detail.ApproveSid + ",'" + detail.PubDate + "')";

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

            // One inserted row means true; any other count means false.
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
        public Boolean Edit(DallaVan.Model.Workleave detail)
        {
            int count = 0;
            // All six data columns are replaced. Setting ApproveSid alone still rewrites the
            // times, Content, UserSid and PubDate from the model, so load the record first.
            string sql = "UPDATE WorkLeave set FromTime='" + DallaVan.Lib.StringUtils.ToSQL(detail.FromTime) + "',ToTime='" + DallaVan.Lib.StringUtils.ToSQL(detail.ToTime) + "',Content='" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "',UserSid=" + detail.UserSid + ",ApproveSid=" + detail.ApproveSid + ",PubDate='" + detail.PubDate + "' where (Sid=" + detail.Sid + ")";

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

            // If no row has this Sid, the count is 0 and the method returns false.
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
            // Only the WorkLeave row with this Sid is addressed.
            string sql = "DELETE FROM WorkLeave where (Sid=" + Sid + ")";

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
        /// <returns>DallaVan.Model.Workleave</returns>
        public DallaVan.Model.Workleave Get(int Sid)
        {
            // Created up front, so a lookup that finds no row returns this default model rather
            // than null.
            DallaVan.Model.Workleave detail = new DallaVan.Model.Workleave();

            try
            {
                string sql = "select * from WorkLeave where (Sid=" + Sid + ")";

                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow row = null;
                // With an empty result the model is returned unchanged; otherwise the first row is
                // copied.
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];

                    // FromTime, ToTime and Content come back as strings, so a NULL becomes an
                    // empty string. Sid, UserSid, ApproveSid and PubDate throw
                    // InvalidCastException on a NULL.
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.FromTime = Convert.ToString(row["FromTime"]);
                    detail.ToTime = Convert.ToString(row["ToTime"]);
                    detail.Content = Convert.ToString(row["Content"]);
                    detail.UserSid = Convert.ToInt32(row["UserSid"]);
                    detail.ApproveSid = Convert.ToInt32(row["ApproveSid"]);
                    detail.PubDate = Convert.ToDateTime(row["PubDate"]);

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
                // Returns every leave request for all users, unfiltered and in no set order.
                string sql = "select * from WorkLeave";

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
