/*
 * Maps Taskcheck objects to and from rows of the TaskCheck table, whose columns are all numeric.
 * SQL text is built by joining numbers and run through ExecuteForInt and ExecuteForDataTable,
 * inherited from CommonBaseDB. Writes return true only when ExecuteForInt returns exactly 1. Get
 * fills a new Taskcheck from the first matching row, and GetList returns every row.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class TaskcheckDAL : CommonBaseDB
	{

		public TaskcheckDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Taskcheck detail)
		{

			int i = 0;
			// TaskSid, UserSid and IsRead are appended as bare numbers, so no value is quoted or
			// passed through StringUtils.ToSQL. Nothing here stops a second row with the same
			// TaskSid and UserSid from being added.
			string sql = "INSERT INTO TaskCheck (TaskSid,UserSid,IsRead) VALUES (" + detail.TaskSid + "," + detail.UserSid + "," + detail.IsRead + ")";

			try
			{
				i = base.ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

			if (i == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 编辑记录
		/// <summary>
		/// 编辑记录
		/// </summary>
		public bool Edit(Taskcheck detail)
		{

			int i = 0;
			// All three columns are rewritten for the row whose Sid matches. Marking a row as read
			// therefore needs a Taskcheck that also carries its current TaskSid and UserSid.
			string sql = "UPDATE TaskCheck set TaskSid=" + detail.TaskSid + ",UserSid=" + detail.UserSid + ",IsRead=" + detail.IsRead
							+ " where (Sid=" + detail.Sid + ")";

			try
			{
				i = base.ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

			if (i == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 删除记录

		public bool Delete(int Sid)
		{

			int i = 0;
			string sql = "DELETE FROM TaskCheck where (Sid=" + Sid + ")";

			try
			{
				i = base.ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

			if (i == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 一条记录
		/// <summary>
		/// 一条记录
		/// </summary>
		public Taskcheck Get(int Sid)
		{
			Taskcheck detail = new Taskcheck();
			try
			{
				string sql = "select * from TaskCheck where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				// When no row matches, the returned Taskcheck keeps its default numbers. A NULL in
				// any column makes Convert.ToInt32 throw InvalidCastException.
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.TaskSid = Convert.ToInt32(dr["TaskSid"]);
					detail.UserSid = Convert.ToInt32(dr["UserSid"]);
					detail.IsRead = Convert.ToInt32(dr["IsRead"]);

				}
				
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{ }

			return detail;

		}
		#endregion

		#region 由SQL语句返回DataTable
		/// <summary>
		/// 由SQL语句返回DataTable
		/// </summary>
		public DataTable GetList()
		{
			DataTable dt = null;

			try
			{
				string sql = "select * from TaskCheck";
				dt = base.ExecuteForDataTable(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{ }

			return dt;
		}

		#endregion
	}
}
