/*
 * Handles WorkOut rows, each a FromTime to ToTime span with Content, UserSid, ApproveSid and
 * PubDate, through concatenated SQL run by CommonBaseDB's helpers. Add, Edit and Delete return
 * true only when the helper returns exactly 1. Get fills a new Model.Workout from the first
 * matching row, and GetList returns the whole table.
 */
using System;
using DallaVan.Lib;
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.DAL
{
	public class WorkoutDAL:CommonBaseDB
	{
		public WorkoutDAL(DBOperate oper) : base(oper){}

		/// <summary>
		/// 新增
		/// </summary>
		public bool Add(Model.Workout detail)
		{
			int result = 0;
            // FromTime and ToTime are strings, so they go through ToSQL and are quoted like
            // Content. UserSid and ApproveSid go in as bare integers, and PubDate is quoted in
            // DateTime's culture-dependent default format.
            string sql = "INSERT INTO WorkOut (FromTime,ToTime,Content,UserSid,ApproveSid,PubDate) VALUES ('" + StringUtils.ToSQL(detail.FromTime)+ "','" + StringUtils.ToSQL(detail.ToTime)+ "','" + StringUtils.ToSQL(detail.Content)+ "'," + detail.UserSid + "," + detail.ApproveSid + ",'" + detail.PubDate + "')";
			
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
		public bool Edit(Model.Workout detail)
		{
			int result = 0;
			// Every column of the row keyed by detail.Sid is overwritten, so the model must carry
			// current values for all of them.
			string sql = "UPDATE WorkOut set FromTime='"+StringUtils.ToSQL(detail.FromTime)+"',ToTime='"+StringUtils.ToSQL(detail.ToTime)+"',Content='"+StringUtils.ToSQL(detail.Content)+"',UserSid="+ detail.UserSid + ",ApproveSid="+ detail.ApproveSid + ",PubDate='"+ detail.PubDate + "' where (Sid=" + detail.Sid + ")";
			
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
            // Sid is an int and needs no quoting.
            string sql = "DELETE FROM WorkOut where (Sid="+Sid+")";
	    	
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
        public Model.Workout Get(int Sid)
        {
		 	// This model is returned with its initial values, not null, if nothing matches.
		 	Model.Workout detail = new Model.Workout();
            string sql = "select * from WorkOut where (Sid="+Sid+")";
			
			try
			{
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count = dt.Rows.Count;
                if(count>0)
                {
                    dr = dt.Rows[0]; 
		   			// FromTime, ToTime and Content read DBNull as empty strings, but Sid, UserSid,
		   			// ApproveSid and PubDate throw InvalidCastException on it.
		   			detail.Sid                   	= System.Convert.ToInt32(dr["Sid"]);
		   			detail.FromTime              	= System.Convert.ToString(dr["FromTime"]);
		   			detail.ToTime                	= System.Convert.ToString(dr["ToTime"]);
		   			detail.Content               	= System.Convert.ToString(dr["Content"]);
		   			detail.UserSid               	= System.Convert.ToInt32(dr["UserSid"]);
		   			detail.ApproveSid            	= System.Convert.ToInt32(dr["ApproveSid"]);
		   			detail.PubDate               	= System.Convert.ToDateTime(dr["PubDate"]);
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
			
            string sql = "select * from WorkOut";
			
			try
			{
				// Every row of WorkOut is returned, and a failure reaches the caller.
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
