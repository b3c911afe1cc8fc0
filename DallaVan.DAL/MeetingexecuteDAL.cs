/*
 * Stores and loads rows of the MeetingExecute table, each linking a MeetingSid to a UserSid
 * together with an IsRead value. Each method builds one SQL string and runs it with the
 * ExecuteForInt or ExecuteForDataTable methods inherited from CommonBaseDB, using the DBOperate
 * passed to the constructor. The write methods compare the returned count with 1 to decide their
 * result. Get returns a filled or default model, and GetList returns the whole table.
 */
using System;
using DallaVan.Lib;
using System.Data;

namespace DallaVan.DAL
{
    /// <summary>
    /// 说明：会议执行表
    /// </summary>
    public class MeetingexecuteDAL:CommonBaseDB
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="oper"></param>
        public MeetingexecuteDAL(DBOperate oper): base(oper)
        {
        }

        /// <summary>
        /// 功能：增加记录
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Add(DallaVan.Model.Meetingexecute detail)
        {
            int count = 0;
            // All three values are integers, so they are pasted in without quotes and
            // StringUtils.ToSQL is not needed. IsRead is written as a bare integer, which matches
            // the Convert.ToInt32 read in Get.
            string sql = "INSERT INTO MeetingExecute (MeetingSid,UserSid,IsRead) VALUES (" + detail.MeetingSid + "," + detail.UserSid + "," + detail.IsRead + ")";

            try
            {
                count = base.ExecuteForInt(sql);

            }
            catch(Exception  ex)
            {
                throw ex;
            }
            finally
            {
            }

            // Only a single inserted row yields true.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 功能：修改一条数据
        /// </summary>        
        /// <returns>
        /// 成功 True,
        /// 失败 False
        /// </returns>
        public Boolean Edit(DallaVan.Model.Meetingexecute detail)
        {
            int count = 0;
            // MeetingSid, UserSid and IsRead are all overwritten. To change only IsRead, the
            // caller should first load the record so the two ids keep their values.
            string sql = "UPDATE MeetingExecute set MeetingSid=" + detail.MeetingSid + ",UserSid=" + detail.UserSid + ",IsRead=" + detail.IsRead + " where (Sid=" + detail.Sid + ")";

            try
            {
                count = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            // A Sid with no row, or any count other than 1, yields false.
            if (count == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 功能：删除对象
        /// </summary>
        /// <param name="Sid">ID</param>
        /// <returns>True/False</returns>
        public Boolean Delete(int Sid)
        {
            int count = 0;
            // The statement removes only the link row with this Sid; the meeting and the user it
            // refers to are not named in it.
            string sql = "DELETE FROM MeetingExecute where (Sid=" + Sid + ")";

            try
            {
                count = base.ExecuteForInt(sql);
            }
            catch (Exception ex)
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
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 功能：根据主键得到一条记录
        /// </summary>
        /// <param name="Sid">标识</param>
        /// <returns>DallaVan.Model.Meetingexecute</returns>
        public DallaVan.Model.Meetingexecute Get(int Sid)
        {
            // Returned as is when no row matches, so every field keeps its default value.
            DallaVan.Model.Meetingexecute detail = new DallaVan.Model.Meetingexecute();

            try
            {
                string sql = "select * from MeetingExecute where (Sid=" + Sid + ")";

                DataTable dt = base.ExecuteForDataTable(sql);
                DataRow row = null;
                // Only the first row is used, because Sid is expected to select at most one.
                if (dt.Rows.Count > 0)
                {
                    row = dt.Rows[0];

                    detail.Sid = Convert.ToInt32(row["Sid"]);
                    detail.MeetingSid = Convert.ToInt32(row["MeetingSid"]);
                    detail.UserSid = Convert.ToInt32(row["UserSid"]);
                    // Every column here is read with Convert.ToInt32, so a NULL in any of them
                    // throws InvalidCastException.
                    detail.IsRead = Convert.ToInt32(row["IsRead"]);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return detail;
        }
        /// <summary>
        /// 功能：得到记录集
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetList()
        {
            DataTable dt = null;
            try
            {
                // Returns all meeting and user links, unfiltered; finding one user's rows is left
                // to the caller.
                string sql = "select * from MeetingExecute";

                dt = base.ExecuteForDataTable(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

            return dt;
        }


    }
}
