/*
 * Maps Addresslist objects to and from rows of the AddressList table, using the ExecuteForInt and
 * ExecuteForDataTable helpers inherited from CommonBaseDB on the DBOperate passed to the
 * constructor. Add and Edit write every field of the object as one INSERT or UPDATE, Delete and
 * Get address a single row by Sid, and GetList returns the whole table. Each method builds its SQL
 * text by concatenation and lets any exception reach the caller. The write methods return true
 * only when the helper reports exactly one row, and Get returns an unfilled object when nothing
 * matches.
 */
using System;
using System.Data;
using DallaVan.Model;

using DallaVan.Lib;

namespace DallaVan.DAL
{
    /// <summary>
    /// 类 地址表.
    /// </summary>
    public class AddresslistDAL : CommonBaseDB
    {
        #region 构造函数 
        /// <summary>
        /// 构造函数 
        /// </summary>
        public AddresslistDAL(DBOperate oper)
            : base(oper)
        {
        }
        #endregion
        #region 增加地址
        /// <summary>
        /// 增加地址
        /// </summary>
        public bool Add(Addresslist detail)
        {
            // Receives the value ExecuteForInt returns, which the check below treats as the number
            // of rows written.
            int count = 0;
            // Sid is not in the column list, so the database supplies the new row's key. Text
            // fields go through StringUtils.ToSQL and sit inside single quotes. UserSid and
            // GroupSid are appended as bare numbers, and PubDate is placed inside quotes as
            // DateTime.ToString() renders it under the current culture, without ToSQL. The 28
            // columns and the 28 values must stay in the same order.
            string strSql = "INSERT INTO AddressList (Name,Sex,Marry,Birthday,Consort,Country,Province,City,OrgName,OrgAddress,OrgPost,OrgTel,OrgFax,Department,Duty,Url,Email,HomeAddress,HomePost,HomeTel,Mobile,QQ,Msn,Other,Intro,UserSid,PubDate,GroupSid) VALUES ('"
                     + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Sex) + "','" + StringUtils.ToSQL(detail.Marry) + "','"
                     + StringUtils.ToSQL(detail.Birthday) + "','" + StringUtils.ToSQL(detail.Consort) + "','"
                     + StringUtils.ToSQL(detail.Country) + "','" + StringUtils.ToSQL(detail.Province) + "','" + StringUtils.ToSQL(detail.City) + "','" + StringUtils.ToSQL(detail.OrgName) + "','"
                     + StringUtils.ToSQL(detail.OrgAddress) + "','" + StringUtils.ToSQL(detail.OrgPost) + "','" + StringUtils.ToSQL(detail.OrgTel) + "','" + StringUtils.ToSQL(detail.OrgFax)
                     + "','" + StringUtils.ToSQL(detail.Department) + "','" + StringUtils.ToSQL(detail.Duty) + "','" + StringUtils.ToSQL(detail.Url) + "','" + StringUtils.ToSQL(detail.Email) + "','"
                     + StringUtils.ToSQL(detail.HomeAddress) + "','" + StringUtils.ToSQL(detail.HomePost) + "','" + StringUtils.ToSQL(detail.HomeTel) + "','" + StringUtils.ToSQL(detail.Mobile)
                     + "','" + StringUtils.ToSQL(detail.QQ) + "','" + StringUtils.ToSQL(detail.Msn) + "','" + StringUtils.ToSQL(detail.Other)
                     + "','" + StringUtils.ToSQL(detail.Intro) + "'," + detail.UserSid + ",'" + detail.PubDate + "'," + detail.GroupSid + ")";
            try
            {
                count = ExecuteForInt(strSql);

            }
            catch (System.Exception ex)
            {
                // Database errors go straight back to the caller, so a false result never means an
                // exception happened; it only means the row count was not one.
                throw ex;
            }
            finally
            {
            }

            // Exactly one row counts as success, so a count of 0 or any other value returns false.
            if (count == 1)
            {
                return true;
            }
            else return false;
        }
        #endregion
        #region 修改地址
        /// <summary>
        /// 修改地址
        /// </summary>
        public bool Edit(Addresslist detail)
        {
            int count = 0;
            // Rewrites every column except Sid, which only selects the row. A caller who changes
            // one field must still supply all the others, or the stored values are overwritten
            // with whatever the object holds. Quoting follows the same pattern as Add.
            string strSql = "UPDATE AddressList set Name='" + StringUtils.ToSQL(detail.Name) + "',Sex='" + StringUtils.ToSQL(detail.Sex) + "',Marry='" + StringUtils.ToSQL(detail.Marry) + "',Birthday='"
                    + StringUtils.ToSQL(detail.Birthday) + "',Consort='" + StringUtils.ToSQL(detail.Consort) + "',Country='"
                     + StringUtils.ToSQL(detail.Country) + "',Province='" + StringUtils.ToSQL(detail.Province) + "',City='" + StringUtils.ToSQL(detail.City) + "',OrgName='" + StringUtils.ToSQL(detail.OrgName) + "',OrgAddress='"
                     + StringUtils.ToSQL(detail.OrgAddress) + "',OrgPost='" + StringUtils.ToSQL(detail.OrgPost) + "',OrgTel='" + StringUtils.ToSQL(detail.OrgTel) + "',OrgFax='" + StringUtils.ToSQL(detail.OrgFax)
                     + "',Department='" + StringUtils.ToSQL(detail.Department) + "',Duty='" + StringUtils.ToSQL(detail.Duty) + "',Url='" + StringUtils.ToSQL(detail.Url) + "',Email='" + StringUtils.ToSQL(detail.Email) + "',HomeAddress='"
                     + StringUtils.ToSQL(detail.HomeAddress) + "',HomePost='" + StringUtils.ToSQL(detail.HomePost) + "',HomeTel='" + StringUtils.ToSQL(detail.HomeTel) + "',Mobile='" + StringUtils.ToSQL(detail.Mobile)
                     + "',QQ='" + StringUtils.ToSQL(detail.QQ) + "',Msn='" + StringUtils.ToSQL(detail.Msn) + "',Other='" + StringUtils.ToSQL(detail.Other) + "',Intro='" + StringUtils.ToSQL(detail.Intro) + "',UserSid=" + detail.UserSid + ",PubDate='"
                     + detail.PubDate + "',GroupSid=" + detail.GroupSid + " where (Sid=" + detail.Sid + ")";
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

            // A Sid that matches no row gives a count of 0 and returns false, without an
            // exception.
            if (count == 1)
            {
                return true;
            }
            else return false;

        }
        #endregion
        #region 删除地址
        /// <summary>
        /// 删除地址
        /// </summary>
        public bool Delete(int Sid)
        {
            int count = 0;
            // Sid is an int, so the concatenated text here is always a number.
            string strSql = "DELETE FROM AddressList where (Sid=" + Sid + ")";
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
        #region 得到地址信息
        /// <summary>
        /// 得到地址信息
        /// </summary>
        public Addresslist Get(int Sid)
        {
            // Created before the query, so the caller gets this object with no properties read
            // from the table, rather than null, when no row matches.
            Addresslist detail = new Addresslist();
            try
            {
                string strSql = "select * from AddressList where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(strSql);
                DataRow dr = null;
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read, because Sid is expected to identify a single
                    // row.
                    dr = dt.Rows[0];
                    {
                        detail.Sid = Convert.ToInt32(dr["Sid"]);
                        // Convert.ToString turns a database NULL (DBNull) into an empty string, so
                        // NULL text columns read back as empty rather than null.
                        detail.Name = Convert.ToString(dr["Name"]);
                        detail.Sex = Convert.ToString(dr["Sex"]);
                        detail.Marry = Convert.ToString(dr["Marry"]);
                        detail.Birthday = Convert.ToString(dr["Birthday"]);
                        detail.Consort = Convert.ToString(dr["Consort"]);
                        detail.Country = Convert.ToString(dr["Country"]);
                        detail.Province = Convert.ToString(dr["Province"]);
                        detail.City = Convert.ToString(dr["City"]);
                        detail.OrgName = Convert.ToString(dr["OrgName"]);
                        detail.OrgAddress = Convert.ToString(dr["OrgAddress"]);
                        detail.OrgPost = Convert.ToString(dr["OrgPost"]);
                        detail.OrgTel = Convert.ToString(dr["OrgTel"]);
                        detail.OrgFax = Convert.ToString(dr["OrgFax"]);
                        detail.Department = Convert.ToString(dr["Department"]);
                        detail.Duty = Convert.ToString(dr["Duty"]);
                        detail.Url = Convert.ToString(dr["Url"]);
                        detail.Email = Convert.ToString(dr["Email"]);
                        detail.HomeAddress = Convert.ToString(dr["HomeAddress"]);
                        detail.HomePost = Convert.ToString(dr["HomePost"]);
                        detail.HomeTel = Convert.ToString(dr["HomeTel"]);
                        detail.Mobile = Convert.ToString(dr["Mobile"]);
                        detail.QQ = Convert.ToString(dr["QQ"]);
                        detail.Msn = Convert.ToString(dr["Msn"]);
                        detail.Other = Convert.ToString(dr["Other"]);
                        detail.Intro = Convert.ToString(dr["Intro"]);
                        // Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on
                        // DBNull, so a NULL in UserSid, PubDate or GroupSid makes Get fail instead
                        // of returning a partial object.
                        detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                        detail.PubDate = Convert.ToDateTime(dr["PubDate"]);
                        detail.GroupSid = Convert.ToInt32(dr["GroupSid"]);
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
        #region 得到所有地址
        /// <summary>
        /// 得到所有地址
        /// </summary>
        public DataTable GetList()
        {
            DataTable detail = null;
            try
            {
                // Has no WHERE or ORDER BY, so every row and column of AddressList comes back in
                // whatever order the database produces.
                string strSql = "select * from AddressList";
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
