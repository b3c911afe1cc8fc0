/*
 * Provides create, update, delete and lookup for FlowAction rows holding a Name and Des. Each
 * statement is built as a string and run through the inherited ExecuteForInt or
 * ExecuteForDataTable. Write methods turn the returned count into a bool, and reads return either
 * a filled Flowaction or a DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class FlowactionDAL : CommonBaseDB
    {
        /// <summary>
        /// The DBOperate is handed to CommonBaseDB, whose helpers every method here calls.
        /// </summary>
        public FlowactionDAL(DBOperate oper)
            : base(oper)
        {
        }

        #region "Add、Edit、Delete"
        public bool Add(Flowaction detail)
        {
            int RowAccept = 0;
            // Sid is left out of the column list, so its value comes from the table. The caller
            // learns only true or false, not the new Sid.
            string sql = "INSERT INTO FlowAction (Name,Des) VALUES ('"
                              + StringUtils.ToSQL(detail.Name) + "','"
                              + StringUtils.ToSQL(detail.Des) + "')";
            try
            {
                RowAccept = ExecuteForInt(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {

            }
            if (RowAccept == 1)
            {
                return true;
            }
            return false;
        }


        public bool Edit(Flowaction detail)
        {
            int RowAccept = 0;
            // Both Name and Des are overwritten. Rows are matched by detail.Sid, so a Sid with no
            // row updates nothing and returns false.
            string sql = "UPDATE FlowAction set Name='" + StringUtils.ToSQL(detail.Name)
                              + "',Des='" + StringUtils.ToSQL(detail.Des)
                              + "' where (Sid=" + detail.Sid + ")";
            try
            {
                RowAccept = ExecuteForInt(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {

            }
            if (RowAccept == 1)
            {
                return true;
            }
            return false;
        }


        public bool Delete(int Sid)
        {
            int RowAccept = 0;
            // Deleting a Sid that does not exist gives a count of 0 and false rather than an
            // exception.
            string sql = "DELETE FROM FlowAction where (Sid=" + Sid + ")";
            try
            {
                RowAccept = ExecuteForInt(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {

            }
            if (RowAccept == 1)
            {
                return true;
            }
            return false;
        }


        public Flowaction Get(int Sid)
        {
            Flowaction detail = new Flowaction();
            DataRow row;
            try
            {
                string sql = "select * from FlowAction where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(sql);
                row = null;
                int ijs = dt.Rows.Count;
                // Only the first row is read, and any further rows are ignored.
                if (ijs > 0)
                {
                    row = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    // A DBNull Name or Des becomes an empty string through Convert.ToString,
                    // whereas a DBNull Sid would make Convert.ToInt32 throw.
                    detail.Name = Convert.ToString(row["Name"]);
                    detail.Des = Convert.ToString(row["Des"]);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {

            }

            return detail;
        }

        public DataTable GetList()
        {
            DataTable re = null;
            try
            {
                string sql = "select * from FlowAction";
                re = ExecuteForDataTable(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            // Null is returned only if an exception occurs, and that exception is rethrown first,
            // so a normal return carries the table.
            return re;
        }

        #endregion
    }
}
