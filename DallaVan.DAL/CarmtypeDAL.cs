/*
 * Maps rows of the CarMType table to Carmtype objects and back, with each method building one SQL
 * string and running it through the CommonBaseDB helpers set up by the constructor. Add, Edit and
 * Delete report success only when the execute call yields exactly 1. Get fills an object from the
 * first matching row, and GetList returns the whole table. Every method rethrows database errors
 * instead of turning them into false or null.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class CarmtypeDAL : CommonBaseDB
    {
        /// <summary>
        /// The DBOperate passed in goes to CommonBaseDB, whose ExecuteForInt and
        /// ExecuteForDataTable run every query below.
        /// </summary>
        public CarmtypeDAL(DBOperate oper)
            :base(oper)
        {
        }
        /// <summary>
        /// Only Name and Content are inserted; Sid is not written, so the database supplies its
        /// value.
        /// </summary>
        public bool Add(Carmtype detail)
        {
            int num = 0;
            string sql = "INSERT INTO CarMType (Name,Content) VALUES ('" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Content) + "')";
            try
            {
                num = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // A result of 0, or of 2 or more, gives false; exceptions never reach this point
            // because the catch rethrows them.
            if (num == 1)
            {
                return true;
            }
            return false;
        }

        public bool Edit(Carmtype detail)
        {
            int num = 0;
            string sql = "UPDATE CarMType set Name='" + StringUtils.ToSQL(detail.Name) + "',Content='" + StringUtils.ToSQL(detail.Content) + "' where (Sid=" + detail.Sid + ")";
            try
            {
                num = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (num == 1)
            {
                return true;
            }
            return false;
        }
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM CarMType where (Sid=" + Sid + ")";
            try
            {
                num = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            if (num == 1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// If no row has this Sid, the new Carmtype is returned untouched rather than null, so
        /// callers must inspect its fields to tell a miss from a hit.
        /// </summary>
        public Carmtype Get(int Sid)
        {
            Carmtype detail = new Carmtype();
            try
            {
                string sql = "select * from CarMType where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.Name = Convert.ToString(dr["Name"]);
                    // Convert.ToString turns a database NULL into an empty string, so Name and
                    // Content never come back null from a found row.
                    detail.Content = Convert.ToString(dr["Content"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        /// <summary>
        /// Returns all columns and rows with no filter or ordering; an empty table is passed back
        /// as it is.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from CarMType";
                dt = base.ExecuteForDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
    }
}
