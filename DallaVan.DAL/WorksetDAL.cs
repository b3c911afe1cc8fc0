/*
 * Maps Workset objects, each holding a numeric Type and a text SetTime, to and from rows of the
 * WorkSet table. Statements are built as SQL text and executed through the CommonBaseDB methods
 * ExecuteForInt and ExecuteForDataTable. Add, Edit and Delete succeed only when ExecuteForInt
 * returns exactly 1. Get and GetList read rows back into a new Workset or as a DataTable.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class WorksetDAL : CommonBaseDB
	{

		public WorksetDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Workset detail)
		{

			int i = 0;
			// Type goes in as a bare number. SetTime is treated as text, passed through
			// StringUtils.ToSQL and quoted, so it is stored exactly as the string supplied.
			string sql = "INSERT INTO WorkSet (Type,SetTime) VALUES ("
							+ detail.Type + ",'" + StringUtils.ToSQL(detail.SetTime) + "')";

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
		public bool Edit(Workset detail)
		{

			int i = 0;
			// The quote that closes SetTime is opened here and closed at the start of the WHERE
			// text on the next line. Both halves must change together.
			string sql = "UPDATE WorkSet set Type=" + detail.Type + ",SetTime='" + StringUtils.ToSQL(detail.SetTime)
							+ "' where (Sid=" + detail.Sid + ")";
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
			string sql = "DELETE FROM WorkSet where (Sid=" + Sid + ")";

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
		public Workset Get(int Sid)
		{
			Workset detail = new Workset();
			try
			{
				string sql = "select * from WorkSet where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.Type = Convert.ToInt32(dr["Type"]);
					// SetTime is read back as text, and a NULL becomes an empty string. Parsing it
					// into a time is left to the caller.
					detail.SetTime = Convert.ToString(dr["SetTime"]);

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
				string sql = "select * from WorkSet";
				// Returns all WorkSet rows and columns in whatever order the database supplies,
				// without filtering by Type.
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
