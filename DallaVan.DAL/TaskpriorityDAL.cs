/*
 * Manages TaskPriority rows made of a Name and a Des. Add, Edit and Delete each send one statement
 * through ExecuteForInt and return true only when it yields 1; Get turns a single row into a
 * Taskpriority and GetList returns the table unprocessed.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 任务优先级数据访问类
    /// </summary>
    public class TaskpriorityDAL:CommonBaseDB
    {
        public TaskpriorityDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Taskpriority detail)
        {
            int result = 0;
            // Only Name and Des are supplied, both passed through StringUtils.ToSQL and quoted;
            // Sid is not in the column list.
            string sql = "INSERT INTO TaskPriority (Name,Des) VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Des) + "')" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // Rethrows, so callers see the database exception instead of false.
                throw ex;
            }
            finally
            {

            }
            // Any other return value, 0 included, gives false.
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
        public bool Edit(Taskpriority detail)
        {
            int result = 0;
            // Both Name and Des are replaced, so detail needs the current Des even when only the
            // Name changes.
            string sql = "UPDATE TaskPriority set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "' where (Sid=" + detail.Sid + ")" ;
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
            // Delete(2) sends DELETE FROM TaskPriority where (Sid=2).
            string sql = "DELETE FROM TaskPriority where (Sid=" + Sid + ")";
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
        public Taskpriority Get(int Sid)
        {
            Taskpriority detail = new Taskpriority();
            try
            {
                string sql = "select * from TaskPriority where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // When nothing matches, the Taskpriority comes back as constructed, so a miss
                // shows only through its initial values.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    // A NULL Des becomes an empty string; a NULL Sid would throw
                    // InvalidCastException.
                    detail.Des = Convert.ToString(dr["Des"]);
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
                // All priorities, unsorted.
                string sql = "select * from TaskPriority";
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
