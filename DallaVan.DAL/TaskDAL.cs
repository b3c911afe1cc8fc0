/*
 * Stores and loads rows of the Task table, including title, type, priority, time range, several
 * integer switches, owner and publish date, and maps them to DallaVan.Model.Task. Each method
 * builds one SQL string and runs it through the ExecuteForInt or ExecuteForDataTable methods
 * inherited from CommonBaseDB, which was given the DBOperate from the constructor. Add and AddId
 * send the same INSERT. AddId then runs a second query for @@IDENTITY to return the new Sid, so
 * both statements must run in the same database session for that Sid to belong to this insert.
 * Edit, Delete, Get and GetList follow the same pattern as the other data-access classes.
 */
using System;
using DallaVan.Lib;
using System.Data;

namespace DallaVan.DAL
{
    /// <summary>
    /// 说明：工作(会议)安排
    /// </summary>
    public class TaskDAL:CommonBaseDB
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oper"></param>
        public TaskDAL(DBOperate oper): base(oper)
        {
        }

        /// <summary>
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Add(DallaVan.Model.Task detail)
        {
            int count = 0;
            // Title, Content, FromTime and ToTime are text passed through StringUtils.ToSQL and
            // quoted. TypeSid, PrioritySid, IsCoope, IsAwoke, IsCircle, Awoke, UserSid and
            // IsComplete are pasted in as bare integers. PubDate is quoted in its default string
            // form, which follows the current culture's date format.
            string sql = "INSERT INTO Task (Title,TypeSid,PrioritySid,Content,FromTime,ToTime,IsCoope,IsAwoke,IsCircle,Awoke,UserSid,PubDate,IsComplete) VALUES ('" + DallaVan.Lib.StringUtils.ToSQL(detail.Title) + "'," + detail.TypeSid + "," + detail.PrioritySid + ",'" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.FromTime) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.ToTime) + "'," + detail.IsCoope + "," + detail.IsAwoke + "," + detail.IsCircle + "," + detail.Awoke + "," + detail.UserSid + ",'" + detail.PubDate + "'," + detail.IsComplete + ")";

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

            // Exactly one inserted row returns true; any other count returns false.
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
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 记录ID,
        /// 失败 0
        /// </returns>
        public int AddId(DallaVan.Model.Task detail)
        {
            // The result is either the new Sid or 0, so 0 must never be a real Sid for callers to
            // tell failure apart.
            int count = 0;
            int id = 0;
            // This is the same statement that Add builds. A column change made in one method has
            // to be copied to the other.
            string sql = "INSERT INTO Task (Title,TypeSid,PrioritySid,Content,FromTime,ToTime,IsCoope,IsAwoke,IsCircle,Awoke,UserSid,PubDate,IsComplete) VALUES ('" + DallaVan.Lib.StringUtils.ToSQL(detail.Title) + "'," + detail.TypeSid + "," + detail.PrioritySid + ",'" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.FromTime) + "','" + DallaVan.Lib.StringUtils.ToSQL(detail.ToTime) + "'," + detail.IsCoope + "," + detail.IsAwoke + "," + detail.IsCircle + "," + detail.Awoke + "," + detail.UserSid + ",'" + detail.PubDate + "'," + detail.IsComplete + ")";

            try
            {
                count = base.ExecuteForInt(sql);

                // The identity lookup runs only after the INSERT reports at least one row.
                if (count > 0)
                {
                    // In SQL Server, @@IDENTITY holds the last identity value generated in the
                    // current session, including values made by triggers. It is sent as a separate
                    // call, so it depends on ExecuteForInt and ExecuteForDataTable sharing one
                    // session.
                    sql = "SELECT @@IDENTITY AS 'Identity'";
                    DataTable dt = base.ExecuteForDataTable(sql);
                    if (dt.Rows.Count > 0)
                    {
                        // The value is turned into a string and then parsed. A NULL identity
                        // becomes an empty string, and Convert.ToInt32 throws FormatException on
                        // it. For example, an identity of 57 is read as "57" and becomes 57.
                        id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            // Even when id was read, the method returns it only if count was exactly 1. For
            // example, count 1 with identity 57 returns 57, while a count of 2 returns 0.
            if (count == 1)
            {
                return id;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 功能：修改一条数据
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Edit(DallaVan.Model.Task detail)
        {
            int count = 0;
            // Every column except Sid, including UserSid, PubDate and IsComplete, is overwritten.
            // Marking a task complete therefore needs the rest of the record loaded first, or the
            // other columns are replaced by whatever the model holds.
            string sql = "UPDATE Task set Title='" + DallaVan.Lib.StringUtils.ToSQL(detail.Title) + "',TypeSid=" + detail.TypeSid + ",PrioritySid=" + detail.PrioritySid + ",Content='" + DallaVan.Lib.StringUtils.ToSQL(detail.Content) + "',FromTime='" + DallaVan.Lib.StringUtils.ToSQL(detail.FromTime) + "',ToTime='" + DallaVan.Lib.StringUtils.ToSQL(detail.ToTime) + "',IsCoope=" + detail.IsCoope + ",IsAwoke=" + detail.IsAwoke + ",IsCircle=" + detail.IsCircle + ",Awoke=" + detail.Awoke + ",UserSid=" + detail.UserSid + ",PubDate='" + detail.PubDate + "',IsComplete=" + detail.IsComplete + " where (Sid=" + detail.Sid + ")";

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

            // An unknown Sid leaves the count at 0, so the result is false.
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
            // The statement removes only this Task row; no related tables are named in it.
            string sql = "DELETE FROM Task where (Sid=" + Sid + ")";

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
        /// <returns>DallaVan.Model.Task</returns>
        public DallaVan.Model.Task Get(int Sid)
        {
            // Returned even when nothing matches, so a missing Sid gives a model with default
            // values.
            DallaVan.Model.Task detail = new DallaVan.Model.Task();

            try
            {
                string sql = "select * from Task where (Sid=" + Sid + ")";

                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow row = null;
                // Only the first row is copied, because Sid is expected to select at most one row.
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];

                    // The integer columns and PubDate throw InvalidCastException on a database
                    // NULL. Title, Content, FromTime and ToTime are read as strings, so a NULL
                    // becomes an empty string.
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.Title = Convert.ToString(row["Title"]);
                    detail.TypeSid = Convert.ToInt32(row["TypeSid"]);
                    detail.PrioritySid = Convert.ToInt32(row["PrioritySid"]);
                    detail.Content = Convert.ToString(row["Content"]);
                    detail.FromTime = Convert.ToString(row["FromTime"]);
                    detail.ToTime = Convert.ToString(row["ToTime"]);
                    detail.IsCoope = Convert.ToInt32(row["IsCoope"]);
                    detail.IsAwoke = Convert.ToInt32(row["IsAwoke"]);
                    detail.IsCircle = Convert.ToInt32(row["IsCircle"]);
                    detail.Awoke = Convert.ToInt32(row["Awoke"]);
                    detail.UserSid = Convert.ToInt32(row["UserSid"]);
                    detail.PubDate = Convert.ToDateTime(row["PubDate"]);
                    detail.IsComplete = Convert.ToInt32(row["IsComplete"]);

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
                // Returns all tasks for every user, with no filter on UserSid or IsComplete.
                string sql = "select * from Task";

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
