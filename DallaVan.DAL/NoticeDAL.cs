/*
 * Stores notices in the Notice table: title, numeric Type, content, attachment text, the IsAll,
 * SendSid and IsAwoke numbers, and a Pubdate. Each method builds one SQL string and runs it
 * through ExecuteForInt or ExecuteForDataTable from CommonBaseDB. Row counts are turned into bool
 * results, the first matching row into a Notice, and the whole table into a DataTable. AddId adds
 * a second query after its insert to read back the new identity, and it returns 0 when the insert
 * did not affect exactly one row. Nothing is cached between calls.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class NoticeDAL : CommonBaseDB
    {
        /// <summary>
        /// Every statement below runs through the DBOperate passed on to CommonBaseDB here.
        /// </summary>
        public NoticeDAL(DBOperate oper) : base(oper) { }

        /// <summary>
        /// 增加对象
        /// </summary>
        public bool Add(Notice detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Numeric fields go in unquoted and text fields quoted after StringUtils.ToSQL. For
            // example, Type 2, IsAll 1, SendSid 15 and IsAwoke 0 give VALUES
            // ('title',2,'content','file',1,15,0,'pubdate').
            string sql = "INSERT INTO Notice " +
             "(Title,Type,Content,Attachment,IsAll,SendSid,IsAwoke,Pubdate) " +
             "VALUES ('" + StringUtils.ToSQL(detail.Title) + "'," + detail.Type + ",'" + StringUtils.ToSQL(detail.Content) + "'" +
             ",'" + StringUtils.ToSQL(detail.Attachment) + "'," + detail.IsAll + "," + detail.SendSid + "" +
             "," + detail.IsAwoke + ",'" + detail.Pubdate + "')";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);               
            }
            catch (Exception exc)
            {
                // The caught exception is passed up, so false means a row count other than one,
                // never a failed statement.
                throw exc;
            }
            finally
            {
            }

            //返回操作结果
            if (iResult == 1)
            {
                // Only exactly one inserted row returns true.
                return true;
            }
            else
            {
                return false;
            }
        }
		
		/// <summary>
        /// 增加对象并返回主键
        /// </summary>
        public int AddId(Notice detail)
        {
            int iResult = 0;//返回操作数据有几行
			int resultId = 0;//新增加Id
            // The same statement Add builds, so both methods must be kept in step when a column
            // changes.
            string sql = "INSERT INTO Notice " +
             "(Title,Type,Content,Attachment,IsAll,SendSid,IsAwoke,Pubdate) " +
             "VALUES ('" + StringUtils.ToSQL(detail.Title) + "'," + detail.Type + ",'" + StringUtils.ToSQL(detail.Content) + "'" +
             ",'" + StringUtils.ToSQL(detail.Attachment) + "'," + detail.IsAll + "," + detail.SendSid + "" +
             "," + detail.IsAwoke + ",'" + detail.Pubdate + "')";

            try
            {
                //操作数据
                iResult = this.ExecuteForInt(sql);
				// The identity query runs only after the insert reports at least one row;
				// otherwise resultId stays 0.
				if(iResult > 0)
					{
						//获取新增加数据ID
                   		sql = @"SELECT @@IDENTITY AS 'Identity'";
						// The first cell of the first row holds the last identity value the
						// database generated, read through ExecuteForDataTable.
						DataTable dt = this.ExecuteForDataTable(sql);
						if(dt.Rows.Count > 0)
						{
							// The cell passes through ToString first, so a NULL identity becomes
							// an empty string and Convert.ToInt32 throws a FormatException, which
							// the catch rethrows.
							resultId = Convert.ToInt32(dt.Rows[0][0].ToString());
						}
					}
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
                // For example, one inserted row with identity 42 returns 42, while zero rows
                // return 0, so callers treat 0 as failure.
                return resultId;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        public bool Edit(Notice detail)
        {
            int iResult = 0;//返回操作数据有几行

            // Every column is overwritten from detail, including Pubdate and Attachment, so a
            // caller must load the notice with Get before changing one field. An unknown Sid
            // returns false.
            string sql = "UPDATE Notice set " +
            "Title='" + StringUtils.ToSQL(detail.Title) + "'," +
            "Type=" + detail.Type + "," +
            "Content='" + StringUtils.ToSQL(detail.Content) + "'," +
            "Attachment='" + StringUtils.ToSQL(detail.Attachment) + "'," +
            "IsAll=" + detail.IsAll + "," +
            "SendSid=" + detail.SendSid + "," +
            "IsAwoke=" + detail.IsAwoke + "," +
            "Pubdate='" + detail.Pubdate + "'" + 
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

            // When no row has this Sid, the count is 0 and the result is false, with no exception.
            string sql = "DELETE FROM Notice where (Sid=" + Sid + ")";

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
        public Notice Get(int Sid)
        {
            // This blank Notice is returned when no row matches, so callers see default fields
            // rather than null.
            Notice detail = new Notice();

            try
            {
                string sql = "select * from Notice where (Sid=" + Sid + ")";
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow datarow = null;
                int count = dt.Rows.Count;
                if (count > 0)
                {
                    // Only the first row is mapped. NULL in Type, IsAll, SendSid, IsAwoke or
                    // Pubdate makes the Convert call throw, while NULL text columns become empty
                    // strings.
                    datarow = dt.Rows[0];
                    detail.Sid = Convert.ToInt32(datarow["Sid"]);
                    detail.Title = Convert.ToString(datarow["Title"]);
                    detail.Type = Convert.ToInt32(datarow["Type"]);
                    detail.Content = Convert.ToString(datarow["Content"]);
                    detail.Attachment = Convert.ToString(datarow["Attachment"]);
                    detail.IsAll = Convert.ToInt32(datarow["IsAll"]);
                    detail.SendSid = Convert.ToInt32(datarow["SendSid"]);
                    detail.IsAwoke = Convert.ToInt32(datarow["IsAwoke"]);
                    detail.Pubdate = Convert.ToDateTime(datarow["Pubdate"]);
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
                // The full Notice table, with no filter or ordering.
                string sql = "select * from Notice";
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
