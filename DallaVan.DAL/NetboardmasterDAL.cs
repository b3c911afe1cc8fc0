/*
 * Keeps rows of the NetBoardmaster table, each pairing a BoardSid with a UserSid and holding
 * IsMaster, IsOnline and LastChatSid values. All five fields are numeric, so the SQL strings carry
 * them without quotes or escaping. Add, Edit and Delete run through ExecuteForInt and return true
 * only for exactly 1. Get and GetList run through ExecuteForDataTable, and any error along the way
 * is rethrown to the caller.
 */
using System;
using System.Data;
using System.Linq;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class NetboardmasterDAL : CommonBaseDB
    {
        public NetboardmasterDAL(DBOperate oper)
            :base(oper)
        {
        }
        public bool Add(Netboardmaster detail)
        {
            int num = 0;
            // Sid is not part of the insert and is left for the database to set.
            string sql = "INSERT INTO NetBoardmaster (BoardSid,UserSid,IsMaster,IsOnline,LastChatSid) VALUES (" + detail.BoardSid + "," + detail.UserSid + "," + detail.IsMaster + "," + detail.IsOnline + "," + detail.LastChatSid + ")";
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

        public bool Edit(Netboardmaster detail)
        {
            int num = 0;
            // All five columns are rewritten on the row with detail.Sid. For example, changing
            // IsOnline alone still needs BoardSid, UserSid, IsMaster and LastChatSid filled with
            // their current values.
            string sql = "UPDATE NetBoardmaster set BoardSid=" + detail.BoardSid + ",UserSid=" + detail.UserSid + ",IsMaster=" + detail.IsMaster + ",IsOnline=" + detail.IsOnline + ",LastChatSid=" + detail.LastChatSid + " where (Sid=" + detail.Sid + ")";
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
        /// False means the execute call did not yield exactly 1, as happens when no row has this
        /// Sid.
        /// </summary>
        public bool Delete(int Sid)
        {
            int num = 0;
            string sql = "DELETE FROM NetBoardmaster where (Sid=" + Sid + ")";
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
        public Netboardmaster Get(int Sid)
        {
            Netboardmaster detail = new Netboardmaster();
            try
            {
                string sql = "select * from NetBoardmaster where (Sid=" + Sid + ")";
                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow dr = null;
                int count = dt.Rows.Count;
                //如果大于0，表示存在
                if (count > 0)
                {
                    // Only the first row is used, and the fields keep their defaults when there is
                    // no row.
                    dr = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(dr["Sid"]);
                    detail.BoardSid = Convert.ToInt32(dr["BoardSid"]);
                    detail.UserSid = Convert.ToInt32(dr["UserSid"]);
                    detail.IsMaster = Convert.ToInt32(dr["IsMaster"]);
                    detail.IsOnline = Convert.ToInt32(dr["IsOnline"]);
                    // A NULL in LastChatSid or any other column here makes Convert.ToInt32 throw,
                    // and the catch passes the exception on.
                    detail.LastChatSid = Convert.ToInt32(dr["LastChatSid"]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return detail;
        }
        /// <summary>
        /// Returns the whole table with no filter.
        /// </summary>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                string sql = "select * from NetBoardmaster";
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
