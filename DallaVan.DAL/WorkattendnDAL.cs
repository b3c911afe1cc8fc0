/*
 * Records a user's attendance for one WorkDate in the Workattendn table, as six numbered slots,
 * each holding a time text, a memo and a numeric status, plus the owning UserSid. Each method
 * composes one SQL string and runs it through ExecuteForInt or ExecuteForDataTable from
 * CommonBaseDB. Affected-row counts become bool results, a single row becomes a Workattendn, and
 * the whole table comes back as a DataTable. The methods keep no state of their own beyond the
 * DBOperate held by the base class.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class WorkattendnDAL : CommonBaseDB
    {
        /// <summary>
        /// The DBOperate given here carries every statement the methods build.
        /// </summary>
        public WorkattendnDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 增加对象
        /// </summary>
        public bool Add(Workattendn detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Twenty columns in all: WorkDate, then slots 1 to 6 as time, memo, status, then
            // UserSid. WorkDate is quoted in the current culture's DateTime text, times and memos
            // are quoted after StringUtils.ToSQL, and statuses and UserSid are bare numbers. For
            // example, slot 1 with status 2 contributes 'time1','memo1',2.
            string sql = "INSERT INTO Workattendn " +
             "(WorkDate,AttendTime1,AttendMemo1,AttendStatus1,AttendTime2,AttendMemo2,AttendStatus2,AttendTime3,AttendMemo3,AttendStatus3,AttendTime4,AttendMemo4,AttendStatus4,AttendTime5,AttendMemo5,AttendStatus5,AttendTime6,AttendMemo6,AttendStatus6,UserSid) " +
             "VALUES ('" + detail.WorkDate + "','" + StringUtils.ToSQL(detail.AttendTime1) + "','" + StringUtils.ToSQL(detail.AttendMemo1) + "'" +
             "," + detail.AttendStatus1 + ",'" + StringUtils.ToSQL(detail.AttendTime2) + "','" + StringUtils.ToSQL(detail.AttendMemo2) +
             "'," + detail.AttendStatus2 + ",'" + StringUtils.ToSQL(detail.AttendTime3) + "','" + StringUtils.ToSQL(detail.AttendMemo3) +
             "'," + detail.AttendStatus3 + ",'" + StringUtils.ToSQL(detail.AttendTime4) + "','" + StringUtils.ToSQL(detail.AttendMemo4) +
             "'," + detail.AttendStatus4 + ",'" + StringUtils.ToSQL(detail.AttendTime5) + "','" + StringUtils.ToSQL(detail.AttendMemo5) +
             "'," + detail.AttendStatus5 + ",'" + StringUtils.ToSQL(detail.AttendTime6) + "','" + StringUtils.ToSQL(detail.AttendMemo6) +
             "'," + detail.AttendStatus6 + "," + detail.UserSid + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);               
            }
            catch (Exception exc)
            {
                // The exception goes back to the caller, so false only ever reports a row count
                // other than one.
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                // Exactly one inserted row is required for true.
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
        public bool Edit(Workattendn detail)
        {
            int iResult = 0;//返回操作数据有几行

            // All twenty columns are replaced, so changing one slot still needs the other five
            // slots and WorkDate taken from the stored row, for instance via Get. An unmatched Sid
            // yields false.
            string sql = "UPDATE Workattendn set " +
            "WorkDate='" + detail.WorkDate + "'," +
            "AttendTime1='" + StringUtils.ToSQL(detail.AttendTime1) + "'," +
            "AttendMemo1='" + StringUtils.ToSQL(detail.AttendMemo1) + "'," +
            "AttendStatus1=" + detail.AttendStatus1 + "," +
            "AttendTime2='" + StringUtils.ToSQL(detail.AttendTime2) + "'," +
            "AttendMemo2='" + StringUtils.ToSQL(detail.AttendMemo2) + "'," +
            "AttendStatus2=" + detail.AttendStatus2 + "," +
            "AttendTime3='" + StringUtils.ToSQL(detail.AttendTime3) + "'," +
            "AttendMemo3='" + StringUtils.ToSQL(detail.AttendMemo3) + "'," +
            "AttendStatus3=" + detail.AttendStatus3 + "," +
            "AttendTime4='" + StringUtils.ToSQL(detail.AttendTime4) + "'," +
            "AttendMemo4='" + StringUtils.ToSQL(detail.AttendMemo4) + "'," +
            "AttendStatus4=" + detail.AttendStatus4 + "," +
            "AttendTime5='" + StringUtils.ToSQL(detail.AttendTime5) + "'," +
            "AttendMemo5='" + StringUtils.ToSQL(detail.AttendMemo5) + "'," +
            "AttendStatus5=" + detail.AttendStatus5 + "," +
            "AttendTime6='" + StringUtils.ToSQL(detail.AttendTime6) + "'," +
            "AttendMemo6='" + StringUtils.ToSQL(detail.AttendMemo6) + "'," +
            "AttendStatus6=" + detail.AttendStatus6 + "," +
            "UserSid=" + detail.UserSid + 
            " where (Sid=" + detail.Sid  + ")";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);

            }
            catch (Exception exc)
            {
                // Failed updates surface as exceptions, not as false.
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

            // A Sid with no row deletes nothing and returns false.
            string sql = "DELETE FROM Workattendn where (Sid=" + Sid + ")";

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
        public Workattendn Get(int Sid)
        {
            // Left at its defaults and returned when no row matches, so "not found" is not
            // signalled by null.
            Workattendn detail = new Workattendn();

            try
            {
                string sql = "select * from Workattendn where (Sid=" + Sid + ")";
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow datarow = null;
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    // Only the first row is mapped. NULL in WorkDate, any AttendStatus, Sid or
                    // UserSid makes the Convert call throw, while NULL times and memos become
                    // empty strings.
                    datarow = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(datarow["Sid"]);
                    detail.WorkDate = Convert.ToDateTime(datarow["WorkDate"]);
                    detail.AttendTime1 = Convert.ToString(datarow["AttendTime1"]);
                    detail.AttendMemo1 = Convert.ToString(datarow["AttendMemo1"]);
                    detail.AttendStatus1 = Convert.ToInt32(datarow["AttendStatus1"]);
                    detail.AttendTime2 = Convert.ToString(datarow["AttendTime2"]);
                    detail.AttendMemo2 = Convert.ToString(datarow["AttendMemo2"]);
                    detail.AttendStatus2 = Convert.ToInt32(datarow["AttendStatus2"]);
                    detail.AttendTime3 = Convert.ToString(datarow["AttendTime3"]);
                    detail.AttendMemo3 = Convert.ToString(datarow["AttendMemo3"]);
                    detail.AttendStatus3 = Convert.ToInt32(datarow["AttendStatus3"]);
                    detail.AttendTime4 = Convert.ToString(datarow["AttendTime4"]);
                    detail.AttendMemo4 = Convert.ToString(datarow["AttendMemo4"]);
                    detail.AttendStatus4 = Convert.ToInt32(datarow["AttendStatus4"]);
                    detail.AttendTime5 = Convert.ToString(datarow["AttendTime5"]);
                    detail.AttendMemo5 = Convert.ToString(datarow["AttendMemo5"]);
                    detail.AttendStatus5 = Convert.ToInt32(datarow["AttendStatus5"]);
                    detail.AttendTime6 = Convert.ToString(datarow["AttendTime6"]);
                    detail.AttendMemo6 = Convert.ToString(datarow["AttendMemo6"]);
                    detail.AttendStatus6 = Convert.ToInt32(datarow["AttendStatus6"]);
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
                // Every attendance row for all users and dates, with no ordering; narrowing by
                // UserSid or WorkDate happens elsewhere.
                string sql = "select * from Workattendn";
                dt = this.ExecuteForDataTable(sql);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
            }

            // The table from ExecuteForDataTable is handed back as is.
            return dt;
        }

        
    }
}
