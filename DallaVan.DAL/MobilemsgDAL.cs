/*
 * Keeps MobileMsg rows holding a message Content, a SendMobile target, a SendFrom value, a Pubdate
 * and an IsTime number. Add and Edit splice these values into SQL text: the three strings run
 * through StringUtils.ToSQL, Pubdate is quoted, and an ExecuteForInt result of exactly one counts
 * as success. Get maps the first row from ExecuteForDataTable back onto a Mobilemsg, and GetList
 * returns the raw table.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class MobilemsgDAL : CommonBaseDB
    {               

        public MobilemsgDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// Pubdate becomes text through string concatenation, which uses its default ToString under
        /// the current culture, so the database has to accept that date form inside the quotes.
        /// </summary>
        public bool Add(Mobilemsg detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO MobileMsg (Content,SendMobile,SendFrom,Pubdate,IsTime) VALUES ('" +
                StringUtils.ToSQL(detail.Content) + "','" +
                StringUtils.ToSQL(detail.SendMobile) + "','" +
                StringUtils.ToSQL(detail.SendFrom) + "','" +
                detail.Pubdate + "'," +
                detail.IsTime + ")";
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
        /// Updates all five data columns of the row keyed by detail.Sid, with Pubdate written the
        /// same way as in Add.
        /// </summary>
        public bool Edit(Mobilemsg detail)
        {
            int n = 0;
            string strSql =
                "UPDATE MobileMsg set Content='" + StringUtils.ToSQL(detail.Content) + "',SendMobile='" +
                StringUtils.ToSQL(detail.SendMobile) + "',SendFrom='" +
                StringUtils.ToSQL(detail.SendFrom) + "',Pubdate='" +
                detail.Pubdate + "',IsTime=" +
                detail.IsTime + " where (Sid=" +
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
        /// Returns false, without an exception, when no row carries this Sid.
        /// </summary>
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM MobileMsg where (Sid=" + Sid + ")";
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
        /// Convert.ToDateTime throws on a DBNull Pubdate and Convert.ToInt32 throws on a DBNull
        /// IsTime, while DBNull text columns become empty strings. With no match, the object keeps
        /// its constructor values.
        /// </summary>
        public Mobilemsg Get(int Sid)
        {
            Mobilemsg m01 = new Mobilemsg();
            try
            {
                string strSql = "select * from MobileMsg where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.Content = Convert.ToString(dr["Content"]);
                    m01.SendMobile = Convert.ToString(dr["SendMobile"]);
                    m01.SendFrom = Convert.ToString(dr["SendFrom"]);
                    m01.Pubdate = Convert.ToDateTime(dr["Pubdate"]);
                    m01.IsTime = Convert.ToInt32(dr["IsTime"]);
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
        /// Every message row is returned, with no ordering by Pubdate applied.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from MobileMsg";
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
