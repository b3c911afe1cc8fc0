/*
 * Manages NdType rows, each a Name paired with a ModuleCode, through SQL text that is executed by
 * the CommonBaseDB helpers. Writes report true only when exactly one row is affected. Reads either
 * fill an Ndtype from the first matching row or return the full table. Every method is independent
 * and shares only the DBOperate handed to the base constructor.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class NdtypeDAL : CommonBaseDB
    {
        /// <summary>
        /// The DBOperate handed in here is the connection route for every query in the class.
        /// </summary>
        public NdtypeDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 增加对象
        /// </summary>
        public bool Add(Ndtype detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Both text values go through StringUtils.ToSQL and are wrapped in single quotes. Sid
            // is not supplied, so the table must generate it.
            string sql = "INSERT INTO NdType " +
             "(Name,ModuleCode) " +
             "VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.ModuleCode) + "')";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);               
            }
            catch (Exception exc)
            {
                // Exceptions propagate to the caller instead of becoming a false return.
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                // A count of exactly one is required; for example, zero rows inserted yields
                // false.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        public bool Edit(Ndtype detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Name and ModuleCode are both replaced, so a partial change still needs the other
            // current value in detail. An unknown Sid updates nothing and returns false.
            string sql = "UPDATE NdType set " +
            "Name='" + StringUtils.ToSQL(detail.Name) + "'," +
            "ModuleCode='" + StringUtils.ToSQL(detail.ModuleCode) + "'" + 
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

            // Sid is inserted as a bare number; when no row has it the count is 0 and the result
            // is false.
            string sql = "DELETE FROM NdType where (Sid=" + Sid + ")";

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
        public Ndtype Get(int Sid)
        {
            // If no row is found this empty Ndtype is what the caller receives, not null.
            Ndtype detail = new Ndtype();

            try
            {
                string sql = "select * from NdType where (Sid=" + Sid + ")";
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow datarow = null;
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    // A NULL Name or ModuleCode converts to an empty string, but a NULL Sid would
                    // make Convert.ToInt32 throw.
                    datarow = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(datarow["Sid"]);
                    detail.Name = Convert.ToString(datarow["Name"]);
                    detail.ModuleCode = Convert.ToString(datarow["ModuleCode"]);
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
                // Every row and column of NdType, unsorted.
                string sql = "select * from NdType";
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
