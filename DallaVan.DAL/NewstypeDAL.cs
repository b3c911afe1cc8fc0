/*
 * Maps Newstype objects, which hold an Sid and a Name, to and from rows of the NewsType table. It
 * builds SQL text and executes it through the CommonBaseDB methods ExecuteForInt and
 * ExecuteForDataTable. Writes report true only when ExecuteForInt returns 1. Reads fill a new
 * Newstype from the first matching row or return all rows as a DataTable.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class NewstypeDAL : CommonBaseDB
	{

		public NewstypeDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Newstype detail)
		{

			int i = 0;
			// Only Name is supplied, passed through StringUtils.ToSQL and quoted. Sid is left out
			// of the column list.
			string sql = "INSERT INTO NewsType (Name) VALUES ('" + StringUtils.ToSQL(detail.Name) + "')";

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
		public bool Edit(Newstype detail)
		{

			int i = 0;
			// The string is split so that the closing quote of Name comes before the WHERE clause.
			// The row is picked by detail.Sid.
			string sql = "UPDATE NewsType set Name='" + StringUtils.ToSQL(detail.Name) + "'"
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
			// Sid is an int, so only a number can appear in the WHERE clause. A missing Sid makes
			// Delete return false unless the result is exactly 1.
			string sql = "DELETE FROM NewsType where (Sid=" + Sid + ")";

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
		public Newstype Get(int Sid)
		{
			Newstype detail = new Newstype();
			try
			{
				string sql = "select * from NewsType where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				// If no row matches, the returned Newstype still has its default Sid and Name. A
				// NULL Name becomes an empty string through Convert.ToString.
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.Name = Convert.ToString(dr["Name"]);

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
				string sql = "select * from NewsType";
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
