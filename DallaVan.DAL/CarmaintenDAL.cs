/*
 * Stores and fetches CarMainten rows with concatenated SQL run through CommonBaseDB's
 * ExecuteForInt and ExecuteForDataTable. The write methods report success only when the helper
 * returns exactly 1. Get fills a new Model.Carmainten from the first matching row, and GetList
 * hands back the entire table.
 */
using System;
using DallaVan.Lib;
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.DAL
{
	public class CarmaintenDAL:CommonBaseDB
	{
		public CarmaintenDAL(DBOperate oper) : base(oper){}

		/// <summary>
		/// 新增
		/// </summary>
		public bool Add(Model.Carmainten detail)
		{
			int result = 0;
            // Only CarSid and TypeSid go in as bare integers. UserSid is a string in this model,
            // so it is passed through ToSQL and quoted, as are the two times and MainCost. PubDate
            // is quoted in DateTime's culture-dependent default text.
            string sql = "INSERT INTO CarMainten (CarSid,TypeSid,UserSid,MainTimeF,MainTimeT,MainCost,MainReason,Content,PubDate) VALUES (" + detail.CarSid + "," + detail.TypeSid + ",'" + StringUtils.ToSQL(detail.UserSid)+ "','" + StringUtils.ToSQL(detail.MainTimeF)+ "','" + StringUtils.ToSQL(detail.MainTimeT)+ "','" + StringUtils.ToSQL(detail.MainCost)+ "','" + StringUtils.ToSQL(detail.MainReason)+ "','" + StringUtils.ToSQL(detail.Content)+ "','" + detail.PubDate + "')";
			
			try
			{
				// Failures propagate to the caller, so false reflects only a result other than 1.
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
		public bool Edit(Model.Carmainten detail)
		{
			int result = 0;
			// Rewrites every column of the row whose Sid equals detail.Sid, so each column takes
			// the model's current value whether or not the caller set it.
			string sql = "UPDATE CarMainten set CarSid="+ detail.CarSid + ",TypeSid="+ detail.TypeSid + ",UserSid='"+StringUtils.ToSQL(detail.UserSid)+"',MainTimeF='"+StringUtils.ToSQL(detail.MainTimeF)+"',MainTimeT='"+StringUtils.ToSQL(detail.MainTimeT)+"',MainCost='"+StringUtils.ToSQL(detail.MainCost)+"',MainReason='"+StringUtils.ToSQL(detail.MainReason)+"',Content='"+StringUtils.ToSQL(detail.Content)+"',PubDate='"+ detail.PubDate + "' where (Sid=" + detail.Sid + ")";
			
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
            // Sid is an int and is appended directly without quotes.
            string sql = "DELETE FROM CarMainten where (Sid="+Sid+")";
	    	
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
        public Model.Carmainten Get(int Sid)
        {
		 	// Returned unchanged, never null, when no row has this Sid.
		 	Model.Carmainten detail = new Model.Carmainten();
            string sql = "select * from CarMainten where (Sid="+Sid+")";
			
			try
			{
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count = dt.Rows.Count;
                if(count>0)
                {
                    dr = dt.Rows[0]; 
		   			// Sid, CarSid, TypeSid and PubDate throw InvalidCastException if the column
		   			// holds DBNull. The string fields, UserSid included, read DBNull as an empty
		   			// string.
		   			detail.Sid                   	= System.Convert.ToInt32(dr["Sid"]);
		   			detail.CarSid                	= System.Convert.ToInt32(dr["CarSid"]);
		   			detail.TypeSid               	= System.Convert.ToInt32(dr["TypeSid"]);
		   			detail.UserSid               	= System.Convert.ToString(dr["UserSid"]);
		   			detail.MainTimeF             	= System.Convert.ToString(dr["MainTimeF"]);
		   			detail.MainTimeT             	= System.Convert.ToString(dr["MainTimeT"]);
		   			detail.MainCost              	= System.Convert.ToString(dr["MainCost"]);
		   			detail.MainReason            	= System.Convert.ToString(dr["MainReason"]);
		   			detail.Content               	= System.Convert.ToString(dr["Content"]);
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
			
            string sql = "select * from CarMainten";
			
			try
			{
				// The whole table comes back as the helper loads it, with no filter.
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
