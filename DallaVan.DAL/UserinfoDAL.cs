/*
 * Reads and writes UserInfo rows holding a Username, Password, RuleSid, PubDate and IsOpen value.
 * Add and AddId insert the same five columns, and AddId then runs a second query for the new key.
 * Edit only touches RuleSid and IsOpen. All SQL is concatenated text run through the CommonBaseDB
 * helpers via the DBOperate given to the constructor, and Get copies the first returned row,
 * Password included, onto a Userinfo.
 */
using System;
using DallaVan.Model;
using System.Data;
using DallaVan.Lib;

namespace DallaVan.DAL
{
    public class UserinfoDAL : CommonBaseDB
    {               

        public UserinfoDAL(DBOperate oper) : base(oper) { } 
        /// <summary>
        /// PubDate is turned into text by concatenation and quoted, so its form follows the current
        /// culture's DateTime format. Add returns true only for exactly one inserted row.
        /// </summary>
        public bool Add(Userinfo detail)
        {
            int n = 0;
            string strSql =
                "INSERT INTO UserInfo (Username,Password,RuleSid,PubDate,IsOpen) VALUES ('" +
                StringUtils.ToSQL(detail.Username) + "','" +
                StringUtils.ToSQL(detail.Password) + "'," +
                detail.RuleSid + ",'" +
                detail.PubDate + "'," +
                detail.IsOpen + ")";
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
        /// Returns the new row's key instead of a bool, or 0 when the insert count is not 1. For
        /// example, an insert of one row followed by an identity of 42 returns 42.
        /// </summary>
        public int AddId(Userinfo detail)
        {
            int n = 0;
			int m = 0;
            string strSql =
            "INSERT INTO UserInfo (Username,Password,RuleSid,PubDate,IsOpen) VALUES ('" +
            StringUtils.ToSQL(detail.Username) + "','" +
            StringUtils.ToSQL(detail.Password) + "'," +
            detail.RuleSid + ",'" +
            detail.PubDate + "'," +
            detail.IsOpen + ")";
            try
            {
                n = ExecuteForInt(strSql);

				if (n>0)
				{
					// @@IDENTITY gives the last identity value made on the current connection. The
					// result is this insert's key only when both statements run on the same
					// connection with no other insert between them.
					strSql = "SELECT @@IDENTITY AS 'Identity'";
					DataTable dT = ExecuteForDataTable(strSql);
					if (dT.Rows.Count>0)
					{
						// The value goes through ToString before Convert.ToInt32, so a DBNull
						// identity becomes an empty string and throws FormatException.
						m = Convert.ToInt32(dT.Rows[0][0].ToString());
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
			if (n == 1)
				return m;
			else
				return 0;

        }
		
        /// <summary>
        /// Username, Password and PubDate are never changed here; only RuleSid and IsOpen of the
        /// row keyed by detail.Sid are updated.
        /// </summary>
        public bool Edit(Userinfo detail)
        {
            int n = 0;
            string strSql =
                "UPDATE UserInfo set RuleSid=" +
                detail.RuleSid + ",IsOpen=" +
                detail.IsOpen + " where (Sid=" +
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
         
        public bool Delete(int Sid)
        {
            int n = 0;
            string strSql =
                "DELETE FROM UserInfo where (Sid=" + Sid + ")";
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
        /// Convert.ToDateTime throws on a DBNull PubDate. With no matching row, the Userinfo keeps
        /// its constructor values.
        /// </summary>
        public Userinfo Get(int Sid)
        {
            Userinfo m01 = new Userinfo();
            try
            {
                string strSql = "select * from UserInfo where (Sid=" + Sid + ")";
                DataTable dT = ExecuteForDataTable(strSql);
                DataRow dr = null;
                int n = dT.Rows.Count;
                if (n > 0)
                {
                    dr = dT.Rows[0];
                    m01.Sid = Convert.ToInt32(dr["Sid"]);
                    m01.Username = Convert.ToString(dr["Username"]);
                    m01.Password = Convert.ToString(dr["Password"]);
                    m01.RuleSid = Convert.ToInt32(dr["RuleSid"]);
                    m01.PubDate = Convert.ToDateTime(dr["PubDate"]);
                    m01.IsOpen = Convert.ToInt32(dr["IsOpen"]);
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
        public DataTable GetList()
        {
            DataTable dT = null;
            try
            {
                string strSql = "select * from UserInfo";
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
