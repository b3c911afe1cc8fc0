/*
 * Keeps a user's contact details in the PerContact table: twelve text columns (phones, address,
 * post, homepage, email and messenger fields, other) plus the numeric UserSid they belong to.
 * Methods build SQL strings and execute them through CommonBaseDB's ExecuteForInt and
 * ExecuteForDataTable, converting counts, single rows or whole tables for the caller. AddId
 * follows its insert with a second query for the new identity, so it returns a key where Add only
 * returns a bool. Each call stands alone, sharing only the DBOperate given at construction.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class PercontactDAL : CommonBaseDB
    {
        /// <summary>
        /// The DBOperate passed here reaches every query through the base class.
        /// </summary>
        public PercontactDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 增加对象
        /// </summary>
        public bool Add(Percontact detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Column list and VALUES list must stay in the same order. The twelve text values are
            // each quoted after StringUtils.ToSQL, and only UserSid goes in as a bare number at
            // the end.
            string sql = "INSERT INTO PerContact " +
             "(OrgTel,Mobile,Hometel,Lingtong,Address,Post,Homepage,Email,Qq,Msn,Yamsn,Other,UserSid) " +
             "VALUES ('" + StringUtils.ToSQL(detail.OrgTel) + "','" + StringUtils.ToSQL(detail.Mobile) + "','" + StringUtils.ToSQL(detail.Hometel) + "'" +
             ",'" + StringUtils.ToSQL(detail.Lingtong) + "','" + StringUtils.ToSQL(detail.Address) + "','" + StringUtils.ToSQL(detail.Post) +
             "','" + StringUtils.ToSQL(detail.Homepage) + "','" + StringUtils.ToSQL(detail.Email) + "','" + StringUtils.ToSQL(detail.Qq) +
             "','" + StringUtils.ToSQL(detail.Msn) + "','" + StringUtils.ToSQL(detail.Yamsn) + "','" + StringUtils.ToSQL(detail.Other) +
             "'," + detail.UserSid + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);               
            }
            catch (Exception exc)
            {
                // Failures propagate to the caller; false from Add means only that the count was
                // not one.
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                // Success requires exactly one inserted row.
                return true;
            }
            else
            {
                return false;
            }
        }
		
		/// <summary>
        /// 增加对象并返回主键
        /// </summary>
        public int AddId(Percontact detail)
        {
            int iResult = 0;//返回操作数据有几行
			int resultId = 0;//新增加Id
            // Identical to the statement in Add; a column added to one must be added to the other.
            string sql = "INSERT INTO PerContact " +
             "(OrgTel,Mobile,Hometel,Lingtong,Address,Post,Homepage,Email,Qq,Msn,Yamsn,Other,UserSid) " +
             "VALUES ('" + StringUtils.ToSQL(detail.OrgTel) + "','" + StringUtils.ToSQL(detail.Mobile) + "','" + StringUtils.ToSQL(detail.Hometel) + "'" +
             ",'" + StringUtils.ToSQL(detail.Lingtong) + "','" + StringUtils.ToSQL(detail.Address) + "','" + StringUtils.ToSQL(detail.Post) +
             "','" + StringUtils.ToSQL(detail.Homepage) + "','" + StringUtils.ToSQL(detail.Email) + "','" + StringUtils.ToSQL(detail.Qq) +
             "','" + StringUtils.ToSQL(detail.Msn) + "','" + StringUtils.ToSQL(detail.Yamsn) + "','" + StringUtils.ToSQL(detail.Other) +
             "'," + detail.UserSid + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);
				// A zero count skips the identity lookup, leaving resultId at 0.
				if(iResult > 0)
					{
						//获取新增加数据ID
                   		sql = @"SELECT @@IDENTITY AS 'Identity'";
						// Asks the database for the last generated identity value and reads it as
						// a one-cell table.
						DataTable dt = this.ExecuteForDataTable(sql);
						if(dt.Rows.Count > 0)
						{
							// A NULL identity turns into an empty string via ToString, and
							// Convert.ToInt32 then throws a FormatException that the catch
							// rethrows.
							resultId = Convert.ToInt32(dt.Rows[0][0].ToString());
						}
					}
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                // For example, one row inserted with identity 108 returns 108. Any other count
                // returns 0, which callers read as failure.
                return resultId;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        public bool Edit(Percontact detail)
        {
            int iResult = 0;//返回操作数据有几行

            // All thirteen columns, UserSid included, are rewritten from detail, so a caller must
            // fill every field, typically starting from Get. A Sid with no row gives a count of 0
            // and false.
            string sql = "UPDATE PerContact set " +
            "OrgTel='" + StringUtils.ToSQL(detail.OrgTel) + "'," +
            "Mobile='" + StringUtils.ToSQL(detail.Mobile) + "'," +
            "Hometel='" + StringUtils.ToSQL(detail.Hometel) + "'," +
            "Lingtong='" + StringUtils.ToSQL(detail.Lingtong) + "'," +
            "Address='" + StringUtils.ToSQL(detail.Address) + "'," +
            "Post='" + StringUtils.ToSQL(detail.Post) + "'," +
            "Homepage='" + StringUtils.ToSQL(detail.Homepage) + "'," +
            "Email='" + StringUtils.ToSQL(detail.Email) + "'," +
            "Qq='" + StringUtils.ToSQL(detail.Qq) + "'," +
            "Msn='" + StringUtils.ToSQL(detail.Msn) + "'," +
            "Yamsn='" + StringUtils.ToSQL(detail.Yamsn) + "'," +
            "Other='" + StringUtils.ToSQL(detail.Other) + "'," +
            "UserSid=" + detail.UserSid + 
            " where (Sid=" + detail.Sid  + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);

            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Delete(int Sid)
        {
            int iResult = 0;//返回操作数据有几行

            // Removes only the row with this Sid; a missing row returns false rather than
            // throwing.
            string sql = "DELETE FROM PerContact where (Sid=" + Sid + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);
               
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //function=query
        public Percontact Get(int Sid)
        {
            // Returned unchanged when the query finds nothing, so its default fields stand in for
            // "not found".
            Percontact detail = new Percontact();

            try
            {
                string sql = "select * from PerContact where (Sid=" + Sid + ")";
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow datarow = null;
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    // Only the first row is used. A NULL text column becomes an empty string, but
                    // a NULL Sid or UserSid makes Convert.ToInt32 throw.
                    datarow = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(datarow["Sid"]);
                    detail.OrgTel = Convert.ToString(datarow["OrgTel"]);
                    detail.Mobile = Convert.ToString(datarow["Mobile"]);
                    detail.Hometel = Convert.ToString(datarow["Hometel"]);
                    detail.Lingtong = Convert.ToString(datarow["Lingtong"]);
                    detail.Address = Convert.ToString(datarow["Address"]);
                    detail.Post = Convert.ToString(datarow["Post"]);
                    detail.Homepage = Convert.ToString(datarow["Homepage"]);
                    detail.Email = Convert.ToString(datarow["Email"]);
                    detail.Qq = Convert.ToString(datarow["Qq"]);
                    detail.Msn = Convert.ToString(datarow["Msn"]);
                    detail.Yamsn = Convert.ToString(datarow["Yamsn"]);
                    detail.Other = Convert.ToString(datarow["Other"]);
                    detail.UserSid = Convert.ToInt32(datarow["UserSid"]);
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            return detail;
        }

        //function=list
        public DataTable GetList()
        {
            DataTable dt = null;

            try
            {
                // Returns every contact row for every user; any filtering by UserSid happens
                // elsewhere.
                string sql = "select * from PerContact";
                dt = this.ExecuteForDataTable(sql);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            return dt;
        }

        
    }
}
