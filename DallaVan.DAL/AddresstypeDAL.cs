/*
 * Maps Addresstype objects to rows of the AddressType table. Add, Edit and Delete each build one
 * SQL statement and report success when ExecuteForInt returns exactly 1, while Get and GetList
 * read through ExecuteForDataTable. The class keeps no fields of its own beyond what the
 * constructor hands to CommonBaseDB, so its methods can be called in any order.
 */
using System;
using System.Linq;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    /// <summary>
    /// 联系人分类数据访问类
    /// </summary>
    public class AddresstypeDAL:CommonBaseDB
    {
        /// <summary>
        /// Passes the DBOperate on to CommonBaseDB; every query below runs through the inherited
        /// ExecuteForInt and ExecuteForDataTable.
        /// </summary>
        public AddresstypeDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 添加
        /// </summary>
        public bool Add(Addresstype detail)
        {
            int result = 0;
            // Name goes through StringUtils.ToSQL and sits inside single quotes, while the int
            // fields are appended as bare digits: Type 2 and UserSid 10 end the list as ...,2,10).
            // Sid is left out of the column list.
            string sql = "INSERT INTO AddressType (Name,Type,UserSid) VALUES ('" + StringUtils.ToSQL(detail.Name) + "'," + detail.Type + "," + detail.UserSid + ")" ;
            try
            {
                result = this.ExecuteForInt(sql);
            }
            catch(Exception ex)
            {
                // Database errors are not turned into false; they leave the method through this
                // rethrow.
                throw ex;
            }
            finally
            {

            }
            // Any return value other than 1, including 0, yields false.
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
        public bool Edit(Addresstype detail)
        {
            int result = 0;
            // Every column but Sid is overwritten, so detail must carry all current values, not
            // only the changed ones.
            string sql = "UPDATE AddressType set Name='" + StringUtils.ToSQL(detail.Name) + "',Type=" + detail.Type + ",UserSid=" + detail.UserSid + " where (Sid=" + detail.Sid + ")" ;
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
            // Delete(5), for example, sends DELETE FROM AddressType where (Sid=5).
            string sql = "DELETE FROM AddressType where (Sid=" + Sid + ")";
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
        public Addresstype Get(int Sid)
        {
            Addresstype detail = new Addresstype();
            try
            {
                string sql = "select * from AddressType where (Sid=" + Sid + ")" ;
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count;
                count = dt.Rows.Count;
                // With no matching row the new Addresstype is returned as constructed, so callers
                // must tell a miss from its initial values.
                if(count>0)
                {
                    dr = dt.Rows[0];
                    // Only the first row is read; a NULL in Sid, Type or UserSid makes
                    // Convert.ToInt32 throw InvalidCastException, while a NULL Name becomes an
                    // empty string.
                    detail.Sid=Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    detail.Type=Convert.ToInt32(dr["Type"]);
                    detail.UserSid=Convert.ToInt32(dr["UserSid"]);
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
                // No WHERE or ORDER BY: every row and column is returned, in the order the
                // database gives.
                string sql = "select * from AddressType";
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
