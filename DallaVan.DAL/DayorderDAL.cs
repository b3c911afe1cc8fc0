/*
 * Maps DayOrder table rows to and from Dayorder objects by building SQL text and running it
 * through ExecuteForInt and ExecuteForDataTable, inherited from CommonBaseDB. Add, Edit and Delete
 * report success only when the returned count is exactly 1. Get fills one object from the first
 * matching row, and GetList returns the whole table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class DayorderDAL : CommonBaseDB
    {
        public DayorderDAL(DBOperate oper) : base(oper)
        {
        }

		#region "Add、Edit、Delete"
		public bool Add(Dayorder detail)
		{
			int RowAccept=0;
			// Text fields pass through StringUtils.ToSQL inside single quotes. OrderDay and
			// PubDate go in as their DateTime.ToString() text in the current culture, and the
			// flags are unquoted. Sid is not listed, so its value comes from the table.
			string sql="INSERT INTO DayOrder (OrderDay,OrderTime,Title,Content,UserSid,IsAwoke,PubDate,IsRead,IsComplete) VALUES ('"
							+detail.OrderDay+"','"
							+StringUtils.ToSQL(detail.OrderTime)+"','"
							+StringUtils.ToSQL(detail.Title)+"','"
							+StringUtils.ToSQL(detail.Content)+"',"
							+detail.UserSid+","
							+detail.IsAwoke+",'"
							+detail.PubDate+"',"
							+detail.IsRead+","
							+detail.IsComplete+")";
			try
			{
				RowAccept=ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			// Exactly one affected row means success, and 0 or any other count returns false.
			// Errors thrown by ExecuteForInt still reach the caller.
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  bool Edit(Dayorder detail)
		{
			int RowAccept=0;
			// Only OrderTime, Title and Content change, while OrderDay, UserSid, the flags and
			// PubDate keep their stored values.
			string sql="UPDATE DayOrder set OrderTime='"+StringUtils.ToSQL(detail.OrderTime)
							+"',Title='"+StringUtils.ToSQL(detail.Title)
							+"',Content='"+StringUtils.ToSQL(detail.Content)
							+"' where (Sid="+detail.Sid+")";
			try
			{
				RowAccept=ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  bool Delete(int Sid)
		{
			int RowAccept=0;
			string sql="DELETE FROM DayOrder where (Sid="+Sid+")";
			try
			{
				RowAccept=ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  Dayorder Get(int Sid)
		{
			Dayorder detail=new Dayorder();
			DataRow row;
			try
			{
				string sql="select * from DayOrder where (Sid="+Sid+")";
				DataTable  dt= ExecuteForDataTable(sql);
				row=null;
				int ijs=dt.Rows.Count;
				// With no matching row, the new Dayorder is returned with nothing copied into it,
				// never null.
				if(ijs>0)
				{
					row=dt.Rows[0];
					detail.Sid=Convert.ToInt32 (row["Sid"]);
					// Convert.ToDateTime and Convert.ToInt32 throw on a DBNull column, while
					// Convert.ToString turns one into an empty string.
					detail.OrderDay=Convert.ToDateTime (row["OrderDay"]);
					detail.OrderTime=Convert.ToString (row["OrderTime"]);
					detail.Title=Convert.ToString (row["Title"]);
					detail.Content=Convert.ToString (row["Content"]);
					detail.UserSid=Convert.ToInt32 (row["UserSid"]);
					detail.IsAwoke=Convert.ToInt32 (row["IsAwoke"]);
					detail.PubDate=Convert.ToDateTime (row["PubDate"]);
					detail.IsRead=Convert.ToInt32 (row["IsRead"]);
					detail.IsComplete=Convert.ToInt32 (row["IsComplete"]);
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

		public DataTable  GetList()
		{
			DataTable re=null;
			try
			{
				string sql="select * from DayOrder";
				re=ExecuteForDataTable(sql);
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
