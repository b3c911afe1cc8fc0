/*
 * Maintains MeetingAnswer rows, each tying a MeetingSid and a UserSid to an IsRead integer, by
 * building SQL strings and running them through CommonBaseDB's ExecuteForInt and
 * ExecuteForDataTable. Add, Edit and Delete return true only when the helper returns exactly 1.
 * Get maps the first matching row onto a new Model.Meetinganswer, and GetList returns the full
 * table.
 */
using System;
using DallaVan.Lib;
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.DAL
{
	public class MeetinganswerDAL:CommonBaseDB
	{
		public MeetinganswerDAL(DBOperate oper) : base(oper){}

		/// <summary>
		/// 新增
		/// </summary>
		public bool Add(Model.Meetinganswer detail)
		{
			int result = 0;
			// All three values are integers written without quotes or ToSQL, so IsRead is stored
			// as whatever number the model holds.
			string sql = "INSERT INTO MeetingAnswer (MeetingSid,UserSid,IsRead) VALUES (" + detail.MeetingSid + "," + detail.UserSid + "," + detail.IsRead + ")";
			
			try
			{
				result = this.ExecuteForInt(sql);
			}
			catch(Exception exception)
			{	
				throw exception;
			}
			finally
			{			
			}
			
			if(result==1)return true;
			else return false;
		}
		
		/// <summary>
		/// 编辑
		/// </summary>
		public bool Edit(Model.Meetinganswer detail)
		{
			int result = 0;
			// MeetingSid, UserSid and IsRead change together for the row keyed by detail.Sid. To
			// change IsRead alone, the caller first needs the other values, for instance from Get.
			string sql = "UPDATE MeetingAnswer set MeetingSid="+ detail.MeetingSid + ",UserSid="+ detail.UserSid + ",IsRead="+ detail.IsRead + " where (Sid=" + detail.Sid + ")";
			
			try
			{
				result = this.ExecuteForInt(sql);
			}
			catch(Exception exception)
			{	
				throw exception;
			}
			finally
			{			
			}
			
			if(result==1)return true;
			else return false;
		}
		
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(int Sid)
        {
		 	int result = 0;
            string sql = "DELETE FROM MeetingAnswer where (Sid="+Sid+")";
	    	
			try
			{
				result = this.ExecuteForInt(sql);
			}
			catch(Exception exception)
			{	
				throw exception;
			}
			finally
			{	
			}
			
			// Any result other than 1, including 0, yields false.
			if(result==1)return true;
			else return false;
		}
		
        /// <summary>
        /// 返回实体
        /// </summary>
        public Model.Meetinganswer Get(int Sid)
        {
		 	// Left at its initial values, not null, when no row matches.
		 	Model.Meetinganswer meetingAnswerModel = new Model.Meetinganswer();
			string sql = "select * from MeetingAnswer where (Sid="+Sid+")";
			
			try
			{
                DataTable dataTable = this.ExecuteForDataTable(sql);
                DataRow dataRow=null;
                int count = dataTable.Rows.Count;
                if(count>0)
                {
                    dataRow = dataTable.Rows[0]; 
		   			// Every field is read with Convert.ToInt32, so a DBNull in any of the four
		   			// columns throws InvalidCastException.
		   			meetingAnswerModel.Sid                   	= System.Convert.ToInt32(dataRow["Sid"]);
		   			meetingAnswerModel.MeetingSid            	= System.Convert.ToInt32(dataRow["MeetingSid"]);
		   			meetingAnswerModel.UserSid               	= System.Convert.ToInt32(dataRow["UserSid"]);
		   			meetingAnswerModel.IsRead                	= System.Convert.ToInt32(dataRow["IsRead"]);
                }
			}
			catch(Exception exception)
			{	
				throw exception;
			}
			finally
            {

            }
			
			return meetingAnswerModel;
		}
		
		/// <summary>
		/// 返回列表
		/// </summary>
		public DataTable GetList()
		{
			DataTable dataTable = null;
			
            string sql = "select * from MeetingAnswer";
			
			try
			{
				// All rows are returned, and any exception from the helper reaches the caller.
				dataTable = this.ExecuteForDataTable(sql);
			}
			catch(Exception exception)
			{	
				throw exception;
			}
			finally
			{
			}
			
			return dataTable;
		}
	} // class
	
} // namespace
