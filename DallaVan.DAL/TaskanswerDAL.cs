/*
 * Maintains TaskAnswer rows, each pairing a TaskSid and a UserSid with an IsRead integer. All
 * columns are numeric, so the SQL is assembled from bare number literals without
 * StringUtils.ToSQL, and writes count as successful only when ExecuteForInt returns 1.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 任务未读回复情况数据访问类
    /// </summary>
    public class TaskanswerDAL : CommonBaseDB
    {
        public TaskanswerDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Taskanswer detail)
        {
            int result = 0;
            // TaskSid 3, UserSid 7 and IsRead 0 build VALUES (3,7,0); nothing here checks whether
            // a row for that task and user already exists.
            string sql = "INSERT INTO TaskAnswer (TaskSid,UserSid,IsRead) VALUES (" + detail.TaskSid + "," + detail.UserSid + "," + detail.IsRead + ")" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // The rethrow lets a failing insert surface as an exception, not as false.
                throw ex;
            }
            finally
            {

            }
            // Only a result of exactly 1 returns true.
            if(result==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 编辑
        /// </summary>
        public bool Edit(Taskanswer detail)
        {
            int result = 0;
            // Replaces TaskSid, UserSid and IsRead together, so changing IsRead alone still
            // requires the other two values from the stored row.
            string sql = "UPDATE TaskAnswer set TaskSid=" + detail.TaskSid + ",UserSid=" + detail.UserSid + ",IsRead=" + detail.IsRead + " where (Sid=" + detail.Sid + ")" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            if(result==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据ID删除
        /// </summary>
        public bool Delete(int Sid)
        {
            int result = 0;
            // Removes by row Sid only, not by task or user.
            string sql = "DELETE FROM TaskAnswer where (Sid=" + Sid + ")";
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            if(result==1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取单条记录
        /// </summary>
        public Taskanswer Get(int Sid)
        {
            Taskanswer detail = new Taskanswer();
            try
            {
                string sql = "select * from TaskAnswer where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // Zero rows return the Taskanswer as constructed; otherwise only the first row is
                // copied.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.TaskSid=Convert.ToInt32(dr["TaskSid"]);
                    detail.UserSid=Convert.ToInt32(dr["UserSid"]);
                    // A NULL in any of the four int columns makes Convert.ToInt32 throw
                    // InvalidCastException.
                    detail.IsRead=Convert.ToInt32(dr["IsRead"]);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            return detail;

        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public DataTable GetList()
        {
            DataTable result = null;
            try
            {
                // No filter by task or user is applied here.
                string sql = "select * from TaskAnswer";
                result= this.ExecuteForDataTable(sql);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            finally
            {
                
            }
            return result;

        }
    }
}
