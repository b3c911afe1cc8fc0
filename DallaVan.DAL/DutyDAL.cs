/*
 * Reads and writes Duty rows one record per call: Add inserts, Edit updates by Sid, Delete removes
 * by Sid, Get loads one Duty and GetList hands back the whole table. The write methods return true
 * only for an ExecuteForInt result of 1 and let exceptions propagate to the caller.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 岗位数据访问类
    /// </summary>
    public class DutyDAL:CommonBaseDB
    {
        /// <summary>
        /// Only forwards the DBOperate to the base constructor; this class declares no fields.
        /// </summary>
        public DutyDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Duty detail)
        {
            int result = 0;
            // Name and Des pass through StringUtils.ToSQL inside quotes; DepartSid is appended as
            // a bare integer, so 3 ends the list as ,3).
            string sql = "INSERT INTO Duty (Name,Des,DepartSid) VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Des) + "'," + detail.DepartSid + ")" ;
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
            // A return of 0 from ExecuteForInt, or any value but 1, comes back as false.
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
        public bool Edit(Duty detail)
        {
            int result = 0;
            // The SET clause names only Name and Des, so DepartSid keeps its stored value whatever
            // detail holds; this method cannot move a duty to another department.
            string sql = "UPDATE Duty set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "' where (Sid=" + detail.Sid + ")" ;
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
            string sql = "DELETE FROM Duty where (Sid=" + Sid + ")";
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
        public Duty Get(int Sid)
        {
            Duty detail = new Duty();
            try
            {
                string sql = "select * from Duty where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // An empty result leaves the new Duty as constructed; otherwise only row 0 is
                // copied.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    // Convert.ToString turns a NULL Des into an empty string, but a NULL DepartSid
                    // would make Convert.ToInt32 throw.
                    detail.Des = Convert.ToString(dr["Des"]);
                    detail.DepartSid=Convert.ToInt32(dr["DepartSid"]);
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
                // Returns the DataTable from ExecuteForDataTable as is, with all columns and no
                // ordering.
                string sql = "select * from Duty";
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
