/*
 * Saves and loads rows of the TaskComment table, each holding a Title, Content, TaskSid, UserSid
 * and PubDate. The five methods each build one SQL statement, run it through the inherited helpers
 * and rethrow their exceptions. Writes report success only when exactly 1 comes back, and Get maps
 * a single row onto a Taskcomment.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
namespace DallaVan.DAL
{
	/// <summary>
	/// TaskcommentDAL 的摘要说明。
	/// </summary>
	public class TaskcommentDAL : CommonBaseDB
	{
		public TaskcommentDAL(DBOperate oper)
			: base(oper)
		{
		}

		/// <summary>
		/// 添加 TaskComment
		/// </summary>
		/// <param name="detail">Taskcomment对象</param>
		/// <returns>添加是否成功</returns>
		public bool Add(Taskcomment detail)
		{
			int result = 0;
			// TaskSid and UserSid go in unquoted, and Title and Content pass through
			// StringUtils.ToSQL inside quotes. PubDate is quoted with its default string form, and
			// Sid is left for the database to assign.
			string strSql = "INSERT INTO TaskComment (TaskSid,Title,Content,UserSid,PubDate) VALUES ("
				+ detail.TaskSid + ",'"
				+ StringUtils.ToSQL(detail.Title) + "','"
				+ StringUtils.ToSQL(detail.Content) + "',"
				+ detail.UserSid + ",'"
				+ detail.PubDate + "')";
			try
			{
				result = ExecuteForInt(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return true;
			else
				return false;
		}
		/// <summary>
		/// 编辑 TaskComment
		/// </summary>
		/// <param name="detail">Taskcomment对象</param>
		/// <returns></returns>
		public bool Edit(Taskcomment detail)
		{
			int result = 0;
			// TaskSid is rewritten as well, so an edit moves the row to another TaskSid whenever
			// detail carries a different value.
			string strSql = "UPDATE TaskComment set TaskSid=" + detail.TaskSid + ",Title='" + StringUtils.ToSQL(detail.Title) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',UserSid=" + detail.UserSid + ",PubDate='" + detail.PubDate + "' where (Sid=" + detail.Sid + ")";
			try
			{
				result = ExecuteForInt(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return true;
			else
				return false;
		}
		/// <summary>
		/// 删除 TaskComment
		/// </summary>
		/// <param name="Sid">TaskComment唯一标识</param>
		/// <returns>删除是否成功</returns>
		public bool Delete(int Sid)
		{
			int result = 0;
			string strSql = "DELETE FROM TaskComment where (Sid=" + Sid + ")";
			try
			{
				result = ExecuteForInt(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 获取 TaskComment
		/// </summary>
		/// <param name="Sid">TaskComment唯一标识</param>
		/// <returns>TaskComment对象</returns>
		public Taskcomment Get(int Sid)
		{
			Taskcomment m = new Taskcomment();
			try
			{
				string strSql = "select * from TaskComment where (Sid=" + Sid + ")";
				DataTable dt = ExecuteForDataTable(strSql);
				DataRow dr = null;
				int n = dt.Rows.Count;
				// Without a matching row the new Taskcomment is returned unfilled, never null.
				if (n > 0)
				{
					dr = dt.Rows[0];
					m.Sid = Convert.ToInt32(dr["Sid"]);
					m.TaskSid = Convert.ToInt32(dr["TaskSid"]);
					m.Title = Convert.ToString(dr["Title"]);
					m.Content = Convert.ToString(dr["Content"]);
					m.UserSid = Convert.ToInt32(dr["UserSid"]);
					// PubDate is read with Convert.ToDateTime, which throws when the column holds
					// DBNull; the string columns become empty instead.
					m.PubDate = Convert.ToDateTime(dr["PubDate"]);

				}

			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return m;
		}

		/// <summary>
		/// 获取数据集 TaskComment
		/// </summary>
		/// <returns>TaskComment数据集</returns>
		public DataTable GetList()
		{
			DataTable dt = null;
			try
			{
				// Nothing here filters by TaskSid, so rows for every task come back together.
				string strSql = "select * from TaskComment";
				dt = ExecuteForDataTable(strSql);
			}
			catch (System.Exception ex)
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
