/*
 * Stores and loads Msg rows with Title, Content, IsAll, UserSid and Pubdate, composing SQL text
 * and running it through the inherited ExecuteForInt and ExecuteForDataTable. Add and AddId issue
 * the same INSERT. AddId follows a successful insert with a second query for the identity value,
 * so its caller receives the new Sid instead of a bool. Edit rewrites every column for the given
 * Sid, Delete removes one row, and Get and GetList read back one object or the whole table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class MsgDAL : CommonBaseDB
    {
        public MsgDAL(DBOperate oper)
            : base(oper)
        {
        }

        #region "Add、Edit、Delete"
        public bool Add(Msg detail)
        {
            int RowAccept = 0;
            // Pubdate is written in quotes as its DateTime.ToString() text in the current culture.
            // IsAll and UserSid go in as bare numbers.
            string sql = "INSERT INTO Msg (Title,Content,IsAll,UserSid,Pubdate) VALUES ('"
                              + StringUtils.ToSQL(detail.Title) + "','"
                              + StringUtils.ToSQL(detail.Content) + "',"
                              + detail.IsAll + ","
                              + detail.UserSid + ",'"
                              + detail.Pubdate + "')";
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
        //添加一条记录并返回最新的自动编号的方法
        public int AddId(Msg detail)
        {
            int RowAccept = 0;
            int id = 0;
            // This is the same statement as Add, so the two must change together when columns are
            // added or renamed.
            string sql = "INSERT INTO Msg (Title,Content,IsAll,UserSid,Pubdate) VALUES ('"
                              + StringUtils.ToSQL(detail.Title) + "','"
                              + StringUtils.ToSQL(detail.Content) + "',"
                              + detail.IsAll + ","
                              + detail.UserSid + ",'"
                              + detail.Pubdate + "')";
            try
            {
                //获取插入记录影响的行数，插入成功后，影响的行数值应该为1
                RowAccept = ExecuteForInt(sql);
                //列出自动编号列的查询语句
                if (RowAccept > 0)
                {
                    // @@IDENTITY gives the last identity value generated in the current session.
                    // It yields this insert's Sid only if both calls share one connection and no
                    // other insert runs in between.
                    sql = "SELECT @@IDENTITY AS 'Identity'";
                    DataTable dt = ExecuteForDataTable(sql);//检索刚才插入到表格中记录的自动编列列的值
                    if (dt.Rows.Count > 0)
                    {
                        // The value is read as text and parsed back; for example, an identity of
                        // 42 becomes "42" and then 42.
                        id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    }

                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {

            }
            // 0 signals failure. It is returned when the insert count is not exactly 1, or when
            // the identity query gives no row.
            if (RowAccept == 1)
            {
                return id;
            }
            return 0;
        }

        public bool Edit(Msg detail)
        {
            int RowAccept = 0;
            // Every stored column except Sid is overwritten, including UserSid and Pubdate.
            string sql = "UPDATE Msg set Title='" + StringUtils.ToSQL(detail.Title)
                              + "',Content='" + StringUtils.ToSQL(detail.Content)
                              + "',IsAll=" + detail.IsAll
                              + ",UserSid=" + detail.UserSid
                              + ",Pubdate='" + detail.Pubdate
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
            // A missing Sid makes the count 0 and the result false.
            string sql = "DELETE FROM Msg where (Sid=" + Sid + ")";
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


        public Msg Get(int Sid)
        {
            Msg detail = new Msg();
            DataRow row;
            try
            {
                string sql = "select * from Msg where (Sid=" + Sid + ")";
                DataTable dt = ExecuteForDataTable(sql);
                row = null;
                int ijs = dt.Rows.Count;
                // With no match, the Msg is returned as constructed. A DBNull Pubdate or IsAll
                // would make Convert throw.
                if (ijs > 0)
                {
                    row = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.Title = Convert.ToString(row["Title"]);
                    detail.Content = Convert.ToString(row["Content"]);
                    detail.IsAll = Convert.ToInt32(row["IsAll"]);
                    detail.UserSid = Convert.ToInt32(row["UserSid"]);
                    detail.Pubdate = Convert.ToDateTime(row["Pubdate"]);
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
                // Returns all messages, unfiltered and unordered; neither IsAll nor UserSid is
                // applied here.
                string sql = "select * from Msg";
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
