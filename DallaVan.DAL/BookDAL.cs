/*
 * Reads and writes Book rows through SQL text built by concatenation and run by the ExecuteForInt
 * and ExecuteForDataTable helpers inherited from CommonBaseDB. Add, Edit and Delete turn the
 * helper's integer into a bool that is true only for exactly 1. Get maps the first matching row
 * onto a new Model.Book, and GetList returns the whole table as a DataTable. Text fields pass
 * through StringUtils.ToSQL and sit inside single quotes, integer fields go in bare, and PubDate
 * is quoted without ToSQL.
 */
using System;
using DallaVan.Lib;
using System.Data;
using System.Data.SqlClient;

namespace DallaVan.DAL
{
	public class BookDAL:CommonBaseDB
	{
		/// <summary>
		/// The DBOperate given here goes to CommonBaseDB, and every query in this class runs
		/// through it.
		/// </summary>
		public BookDAL(DBOperate oper) : base(oper){}

		/// <summary>
		/// 新增
		/// </summary>
		public bool Add(Model.Book detail)
		{
			int result = 0;
            // Num, Price and PublishDate are handled as text, so they go through ToSQL and are
            // quoted. PubDate is written with DateTime's default string conversion, so its form
            // follows the current culture.
            string sql = "INSERT INTO Book (Name,Card,TypeSid,Author,Isbn,PublishOrg,PublishDate,Num,Price,Content,UserSid,PubDate) VALUES ('" + StringUtils.ToSQL(detail.Name)+ "','" + StringUtils.ToSQL(detail.Card)+ "'," + detail.TypeSid + ",'" + StringUtils.ToSQL(detail.Author)+ "','" + StringUtils.ToSQL(detail.Isbn)+ "','" + StringUtils.ToSQL(detail.PublishOrg)+ "','" + StringUtils.ToSQL(detail.PublishDate)+ "','" + StringUtils.ToSQL(detail.Num)+ "','" + StringUtils.ToSQL(detail.Price)+ "','" + StringUtils.ToSQL(detail.Content)+ "'," + detail.UserSid + ",'" + detail.PubDate + "')";
			
			try
			{
				// Errors reach the caller, so a false return never stands for a failed query, only
				// for a result other than 1.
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
		public bool Edit(Model.Book detail)
		{
			int result = 0;
			// The WHERE clause keys on detail.Sid, so the model must carry the Sid of the row to
			// change, such as one returned by Get. Every other column, PubDate included, takes the
			// model's current value.
			string sql = "UPDATE Book set Name='"+StringUtils.ToSQL(detail.Name)+"',Card='"+StringUtils.ToSQL(detail.Card)+"',TypeSid="+ detail.TypeSid + ",Author='"+StringUtils.ToSQL(detail.Author)+"',Isbn='"+StringUtils.ToSQL(detail.Isbn)+"',PublishOrg='"+StringUtils.ToSQL(detail.PublishOrg)+"',PublishDate='"+StringUtils.ToSQL(detail.PublishDate)+"',Num='"+StringUtils.ToSQL(detail.Num)+"',Price='"+StringUtils.ToSQL(detail.Price)+"',Content='"+StringUtils.ToSQL(detail.Content)+"',UserSid="+ detail.UserSid + ",PubDate='"+ detail.PubDate + "' where (Sid=" + detail.Sid + ")";
			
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
			
			// For example, a result of 1 gives true, while 0 or 2 both give false.
			if(result==1)return true;
			else return false;
		}
		
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(int Sid)
        {
		 	int result = 0;
            string sql = "DELETE FROM Book where (Sid="+Sid+")";
	    	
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
        public Model.Book Get(int Sid)
        {
		 	// If no row matches, this freshly built Book is returned unchanged rather than null,
		 	// so a miss shows only in its initial field values.
		 	Model.Book detail = new Model.Book();
            string sql = "select * from Book where (Sid="+Sid+")";
			
			try
			{
                DataTable dt = this.ExecuteForDataTable(sql);
                DataRow dr=null;
                int count = dt.Rows.Count;
                if(count>0)
                {
                    // Only the first row is mapped. Convert.ToString turns a DBNull column into an
                    // empty string, but Convert.ToInt32 and Convert.ToDateTime throw
                    // InvalidCastException on DBNull, so Sid, TypeSid, UserSid and PubDate must
                    // hold values.
                    dr = dt.Rows[0]; 
		   			detail.Sid                   	= System.Convert.ToInt32(dr["Sid"]);
		   			detail.Name                  	= System.Convert.ToString(dr["Name"]);
		   			detail.Card                  	= System.Convert.ToString(dr["Card"]);
		   			detail.TypeSid               	= System.Convert.ToInt32(dr["TypeSid"]);
		   			detail.Author                	= System.Convert.ToString(dr["Author"]);
		   			detail.Isbn                  	= System.Convert.ToString(dr["Isbn"]);
		   			detail.PublishOrg            	= System.Convert.ToString(dr["PublishOrg"]);
		   			detail.PublishDate           	= System.Convert.ToString(dr["PublishDate"]);
		   			detail.Num                   	= System.Convert.ToString(dr["Num"]);
		   			detail.Price                 	= System.Convert.ToString(dr["Price"]);
		   			detail.Content               	= System.Convert.ToString(dr["Content"]);
		   			detail.UserSid               	= System.Convert.ToInt32(dr["UserSid"]);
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
			
            string sql = "select * from Book";
			
			try
			{
				// Every row and column of Book comes back; this code adds no filter or ordering.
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
