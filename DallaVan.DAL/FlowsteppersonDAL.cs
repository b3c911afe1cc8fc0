/*
 * Persists FlowStepPerson rows, which link a StepSid and a UserSid and carry IsRead and IsAgree
 * values. All four data columns are numeric, so Add and Edit concatenate them into the SQL without
 * quotes or StringUtils.ToSQL. Writes succeed only when the inherited ExecuteForInt reports
 * exactly one row. Reads turn the first row from ExecuteForDataTable into a Flowstepperson.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class FlowsteppersonDAL : CommonBaseDB
    {               

        public FlowsteppersonDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// Each value is appended through its ToString. For example, StepSid 3, UserSid 7, IsRead 0
        /// and IsAgree 1 give VALUES (3,7,0,1).
        /// </summary>
        public bool Add(Flowstepperson detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO FlowStepPerson (StepSid,UserSid,IsRead,IsAgree) VALUES (" +
                detail.StepSid + "," +
                detail.UserSid + "," +
                detail.IsRead + "," +
                detail.IsAgree + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// Rewrites all four columns at once for the row keyed by detail.Sid; a Sid with no row
        /// gives false.
        /// </summary>
        public bool Edit(Flowstepperson detail)
        {
            int n = 0;
            string strSql =
                "UPDATE FlowStepPerson set StepSid=" +
                detail.StepSid + ",UserSid=" +
                detail.UserSid + ",IsRead=" +
                detail.IsRead + ",IsAgree=" +
                detail.IsAgree + " where (Sid=" +
                detail.Sid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// Deletes by key only; any count other than 1 from ExecuteForInt yields false.
        /// </summary>
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM FlowStepPerson where (Sid=" + Sid + ")";
            try
            {
                n = ExecuteForInt(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
               
            }
            if (n == 1)
                return true;
            else
                return false;

        }
         
        /// <summary>
        /// All five columns go through Convert.ToInt32, so a DBNull in any of them throws
        /// InvalidCastException, which the catch rethrows. When nothing matches, the constructor
        /// values stay in place.
        /// </summary>
        public Flowstepperson Get(int Sid)
        {
            Flowstepperson m01 = new Flowstepperson();
            try
            {
                string strSql = "select * from FlowStepPerson where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.StepSid = Convert.ToInt32(dr["StepSid"]);
                    m01.UserSid = Convert.ToInt32(dr["UserSid"]);
                    m01.IsRead = Convert.ToInt32(dr["IsRead"]);
                    m01.IsAgree = Convert.ToInt32(dr["IsAgree"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
             
            }
            return m01;
        }
        /// <summary>
        /// Returns the whole table unfiltered, leaving any selection by StepSid or UserSid to the
        /// caller.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from FlowStepPerson";
                dT = ExecuteForDataTable(strSql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
              
            }
            return dT;

        }
    }
}
