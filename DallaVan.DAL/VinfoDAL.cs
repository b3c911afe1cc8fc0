/*
 * Saves and loads VInfo rows by building one SQL statement per method and running it through
 * ExecuteForInt or ExecuteForDataTable from CommonBaseDB. Each row has many columns: a name, a
 * TypeSid, content, several integer flags, begin and end dates held as strings, a SendTo string, a
 * SenderSid and a Pubdate. Add and Edit write the same fourteen columns. Delete removes by Sid,
 * Get maps one row back onto a Vinfo, and GetList returns the table as it is.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class VinfoDAL : CommonBaseDB
    {
        public VinfoDAL(DBOperate oper)
            : base(oper)
        {
        }

        #region "Add、Edit、Delete"
        public bool Add(Vinfo detail)
        {
            int RowAccept = 0;
            // Quoting follows each column's type. Strings go through StringUtils.ToSQL inside
            // single quotes, integer flags are bare, and Pubdate is the DateTime's ToString() text
            // in quotes.
            string sql = "INSERT INTO VInfo (Name,TypeSid,Content,SelType,AllowAnony,AllowSee,BeginDate,EndDate,IsAll,SendTo,SenderSid,IsAwoke,Pubdate,IsActive) VALUES ('"
                              + StringUtils.ToSQL(detail.Name) + "',"
                              + detail.TypeSid + ",'"
                              + StringUtils.ToSQL(detail.Content) + "',"
                              + detail.SelType + ","
                              + detail.AllowAnony + ","
                              + detail.AllowSee + ",'"
                              + StringUtils.ToSQL(detail.BeginDate) + "','"
                              + StringUtils.ToSQL(detail.EndDate) + "',"
                              + detail.IsAll + ",'"
                              + StringUtils.ToSQL(detail.SendTo) + "',"
                              + detail.SenderSid + ","
                              + detail.IsAwoke + ",'"
                              + detail.Pubdate + "',"
                              + detail.IsActive + ")";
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
            // Exactly one affected row gives true, and any other count gives false. Database
            // errors propagate.
            if (RowAccept == 1)
            {
                return true;
            }
            return false;
        }


        public bool Edit(Vinfo detail)
        {
            int RowAccept = 0;
            // The SET list has to match Add's columns, because a column left out here would keep
            // its inserted value after every edit.
            string sql = "UPDATE VInfo set Name='" + StringUtils.ToSQL(detail.Name)
                              + "',TypeSid=" + detail.TypeSid
                              + ",Content='" + StringUtils.ToSQL(detail.Content)
                              + "',SelType=" + detail.SelType
                              + ",AllowAnony=" + detail.AllowAnony
                              + ",AllowSee=" + detail.AllowSee
                              + ",BeginDate='" + StringUtils.ToSQL(detail.BeginDate)
                              + "',EndDate='" + StringUtils.ToSQL(detail.EndDate)
                              + "',IsAll=" + detail.IsAll
                              + ",SendTo='" + StringUtils.ToSQL(detail.SendTo)
                              + "',SenderSid=" + detail.SenderSid
                              + ",IsAwoke=" + detail.IsAwoke
                              + ",Pubdate='" + detail.Pubdate
                              + "',IsActive=" + detail.IsActive
                              + " where (Sid=" + detail.Sid + ")";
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
            // A Sid with no row gives a count of 0 and false.
            if (RowAccept == 1)
            {
                return true;
            }
            return false;
        }


        public bool Delete(int Sid)
        {
            int RowAccept = 0;
            // This statement touches only the VInfo row with that Sid and no other table.
            string sql = "DELETE FROM VInfo where (Sid=" + Sid + ")";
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


        public Vinfo Get(int Sid)
        {
            Vinfo detail = new Vinfo();
            DataRow row;
            try
            {
                string sql = "select * from VInfo where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(sql);
                row = null;
                int ijs = dt.Rows.Count;
                // No match returns the unfilled Vinfo rather than null.
                if (ijs > 0)
                {
                    row = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.Name = Convert.ToString(row["Name"]);
                    detail.TypeSid = Convert.ToInt32(row["TypeSid"]);
                    detail.Content = Convert.ToString(row["Content"]);
                    detail.SelType = Convert.ToInt32(row["SelType"]);
                    detail.AllowAnony = Convert.ToInt32(row["AllowAnony"]);
                    detail.AllowSee = Convert.ToInt32(row["AllowSee"]);
                    // BeginDate and EndDate are kept as strings, so Convert.ToString turns a
                    // DBNull into an empty string instead of throwing.
                    detail.BeginDate = Convert.ToString(row["BeginDate"]);
                    detail.EndDate = Convert.ToString(row["EndDate"]);
                    detail.IsAll = Convert.ToInt32(row["IsAll"]);
                    detail.SendTo = Convert.ToString(row["SendTo"]);
                    detail.SenderSid = Convert.ToInt32(row["SenderSid"]);
                    detail.IsAwoke = Convert.ToInt32(row["IsAwoke"]);
                    // Pubdate, by contrast, is a DateTime, and Convert.ToDateTime throws on a
                    // DBNull value.
                    detail.Pubdate = Convert.ToDateTime(row["Pubdate"]);
                    detail.IsActive = Convert.ToInt32(row["IsActive"]);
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
                // Returns every row regardless of IsActive, BeginDate or EndDate.
                string sql = "select * from VInfo";
                re = ExecuteForDataTable(sql);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return re;
        }

        #endregion
    }
}
