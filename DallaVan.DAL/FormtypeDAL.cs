/*
 * Maps the FormType table, a Sid with Name and Des text, onto Model.Formtype through concatenated
 * SQL run by CommonBaseDB's helpers. Writes return true only when the helper yields exactly 1. Get
 * reads the first match into a new model, and GetList returns every row.
 */
using System;
using DallaVan.Lib;
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.DAL
{
	public class FormtypeDAL:CommonBaseDB
	{
		public FormtypeDAL(DBOperate oper) : base(oper){}

		/// <summary>
		/// 新增
		/// </summary>
		public bool Add(Model.Formtype detail)
		{
			int result = 0;
            // Sid is not in the column list. Name and Des are each passed through ToSQL and
            // quoted.
            string sql = "INSERT INTO FormType (Name,Des) VALUES ('" + StringUtils.ToSQL(detail.Name)+ "','" + StringUtils.ToSQL(detail.Des)+ "')";
			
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
		public bool Edit(Model.Formtype detail)
		{
			int result = 0;
			// Only the row whose Sid equals detail.Sid is targeted, and both text columns are
			// overwritten.
			string sql = "UPDATE FormType set Name='"+StringUtils.ToSQL(detail.Name)+"',Des='"+StringUtils.ToSQL(detail.Des)+"' where (Sid=" + detail.Sid + ")";
			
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
			
			// For example, 1 gives true, while 0 or 3 give false.
			if(result==1)return true;
			else return false;
		}
		
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(int Sid)
        {
		 	int result = 0;
            string sql = "DELETE FROM FormType where (Sid="+Sid+")";
	    	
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
        public Model.Formtype Get(int Sid)
        {
		 	// Comes back with its initial values, not null, if no row has this Sid.
		 	Model.Formtype detail = new Model.Formtype();
            string sql = "select * from FormType where (Sid="+Sid+")";
			
			try
			{
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count = dt.Rows.Count;
                if(count>0)
                {
                    dr = dt.Rows[0]; 
		   			// Only the first row is read. Sid throws InvalidCastException on DBNull, while
		   			// Name and Des become empty strings.
		   			detail.Sid                   	= System.Convert.ToInt32(dr["Sid"]);
		   			detail.Name                  	= System.Convert.ToString(dr["Name"]);
		   			detail.Des                   	= System.Convert.ToString(dr["Des"]);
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
			
            string sql = "select * from FormType";
			
			try
			{
				// Exceptions are passed on to the caller rather than turned into a null result.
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
