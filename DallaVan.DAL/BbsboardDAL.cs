/*
 * Maps Bbsboard objects to and from rows of the BbsBoard table. Each call builds SQL text by
 * joining field values into the statement and passes it to ExecuteForInt or ExecuteForDataTable,
 * both inherited from CommonBaseDB and built on the DBOperate passed in. A write counts as a
 * success only when ExecuteForInt returns exactly 1. Rows are picked by their integer Sid. Reads
 * either copy the first matching row into a new Bbsboard or return the raw table.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class BbsboardDAL : CommonBaseDB
	{

		public BbsboardDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Bbsboard detail)
		{

			int i = 0;
			// Name and Des pass through StringUtils.ToSQL and are wrapped in single quotes.
			// CatalogSid and Type are appended as bare numbers. Sid is not in the column list.
			string sql = "INSERT INTO BbsBoard (Name,Des,CatalogSid,Type) VALUES ('"
							+ StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.Des) + "'," + detail.CatalogSid + "," + detail.Type + ")";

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

			// Any result other than 1 gives false, so callers see only success or failure. A
			// database error arrives as the exception rethrown above.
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
		public bool Edit(Bbsboard detail)
		{

			int i = 0;
			// detail.Sid chooses the row, and every other column is overwritten from detail. If no
			// row has that Sid, the UPDATE changes nothing and Edit returns false unless the
			// result is 1.
			string sql = "UPDATE BbsBoard set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "',CatalogSid=" + detail.CatalogSid + ",Type=" + detail.Type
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
			string sql = "DELETE FROM BbsBoard where (Sid=" + Sid + ")";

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
		public Bbsboard Get(int Sid)
		{
			Bbsboard detail = new Bbsboard();
			try
			{
				string sql = "select * from BbsBoard where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				// When nothing matches, the new Bbsboard is returned with its default values
				// rather than null. A miss can only be told apart by those defaults, for example
				// Sid still 0.
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.Name = Convert.ToString(dr["Name"]);
					detail.Des = Convert.ToString(dr["Des"]);
					detail.CatalogSid = Convert.ToInt32(dr["CatalogSid"]);
					detail.Type = Convert.ToInt32(dr["Type"]);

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
				string sql = "select * from BbsBoard";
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
