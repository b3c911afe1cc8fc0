/*
 * Keeps TaskExecute rows, pairing a TaskSid and a UserSid with an IsRead integer, in step with
 * Model.Taskexecute through concatenated SQL run by CommonBaseDB's helpers. Add, Edit and Delete
 * return true only for a helper result of exactly 1. Get reads the first match, and GetList
 * returns the whole table.
 */
using System;
using DallaVan.Lib;
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.DAL
{
	public class TaskexecuteDAL:CommonBaseDB
	{
		public TaskexecuteDAL(DBOperate oper) : base(oper){}

		/// <summary>
		/// 新增
		/// </summary>
		public bool Add(Model.Taskexecute detail)
		{
			int result = 0;
            // Every value is an integer, so none is quoted or passed through ToSQL.
            string sql = "INSERT INTO TaskExecute (TaskSid,UserSid,IsRead) VALUES (" + detail.TaskSid + "," + detail.UserSid + "," + detail.IsRead + ")";
			
			try
			{
				result = this.ExecuteForInt(sql);
			}
			catch(Exception ex)
			{	
				throw ex;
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
		public bool Edit(Model.Taskexecute detail)
		{
			int result = 0;
			// All three columns are replaced for the row whose Sid equals detail.Sid, so the model
			// needs its full current values before it is saved.
			string sql = "UPDATE TaskExecute set TaskSid="+ detail.TaskSid + ",UserSid="+ detail.UserSid + ",IsRead="+ detail.IsRead + " where (Sid=" + detail.Sid + ")";
			
			try
			{
				result = this.ExecuteForInt(sql);
			}
			catch(Exception ex)
			{	
				throw ex;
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
            // Sid is appended bare because it is an int.
            string sql = "DELETE FROM TaskExecute where (Sid="+Sid+")";
	    	
			try
			{
				result = this.ExecuteForInt(sql);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
			finally
			{	
			}
			
			if(result==1)return true;
			else return false;
		}
		
        /// <summary>
        /// 返回实体
        /// </summary>
        public Model.Taskexecute Get(int Sid)
        {
		 	// If the query finds nothing, this new model is returned unchanged rather than null.
		 	Model.Taskexecute detail = new Model.Taskexecute();
            string sql = "select * from TaskExecute where (Sid="+Sid+")";
			
			try
			{
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count = dt.Rows.Count;
                if(count>0)
                {
                    dr = dt.Rows[0]; 
		   			// Only the first row is used, and a DBNull in any column makes Convert.ToInt32
		   			// throw InvalidCastException.
		   			detail.Sid                   	= System.Convert.ToInt32(dr["Sid"]);
		   			detail.TaskSid               	= System.Convert.ToInt32(dr["TaskSid"]);
		   			detail.UserSid               	= System.Convert.ToInt32(dr["UserSid"]);
		   			detail.IsRead                	= System.Convert.ToInt32(dr["IsRead"]);
                }
			}
			catch(Exception ex)
			{	
				throw ex;
			}
			finally
            {

            }
			
			return detail;
		}
		
		/// <summary>
		/// 返回列表
		/// </summary>
		public DataTable GetList()
		{
			DataTable dt = null;
			
            string sql = "select * from TaskExecute";
			
			try
			{
				// Failures are passed to the caller, and a successful call returns every row.
				dt = this.ExecuteForDataTable(sql);
			}
			catch(Exception ex)
			{	
				throw ex;
			}
			finally
            {

            }
			
			return dt;
		}
	} // class
	
} // namespace
