/*
 * Maps Daycomplete objects to and from rows of the DayComplete table. It builds SQL text from the
 * object's fields and runs it through the CommonBaseDB methods ExecuteForInt and
 * ExecuteForDataTable. Add, Edit and Delete return true only when ExecuteForInt returns exactly 1.
 * Get and GetList read rows back, either into a new Daycomplete or as a DataTable. Exceptions are
 * caught only to be rethrown, so callers handle all database errors.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class DaycompleteDAL : CommonBaseDB
	{

		public DaycompleteDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Daycomplete detail)
		{

			int i = 0;
			// ComDay and PubDate are joined in their default string form inside quotes, without
			// StringUtils.ToSQL, so the stored text takes whatever format that conversion
			// produces. Title and Content do go through StringUtils.ToSQL.
			string sql = "INSERT INTO DayComplete (ComDay,Title,Content,Type,UserSid,PubDate) VALUES ('"
							+ detail.ComDay + "','" + StringUtils.ToSQL(detail.Title) + "','" + StringUtils.ToSQL(detail.Content) + "'," + detail.Type + "," + detail.UserSid + ",'" + detail.PubDate + "')";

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
		public bool Edit(Daycomplete detail)
		{

			int i = 0;
			// Every column, including UserSid and both dates, is rewritten from detail. An Edit
			// with a partly filled object therefore overwrites the stored values with that
			// object's values.
			string sql = "UPDATE DayComplete set ComDay='" + detail.ComDay + "',Title='" + StringUtils.ToSQL(detail.Title) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',Type=" + detail.Type + ",UserSid=" + detail.UserSid + ",PubDate='" + detail.PubDate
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
			string sql = "DELETE FROM DayComplete where (Sid=" + Sid + ")";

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
		public Daycomplete Get(int Sid)
		{
			Daycomplete detail = new Daycomplete();
			try
			{
				string sql = "select * from DayComplete where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				// Only the first row is used. Convert.ToDateTime and Convert.ToInt32 throw
				// InvalidCastException on a database NULL. Convert.ToString turns a NULL into an
				// empty string.
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.ComDay = Convert.ToDateTime(dr["ComDay"]);
					detail.Title = Convert.ToString(dr["Title"]);
					detail.Content = Convert.ToString(dr["Content"]);
					detail.Type = Convert.ToInt32(dr["Type"]);
					detail.UserSid = Convert.ToInt32(dr["UserSid"]);
					detail.PubDate = Convert.ToDateTime(dr["PubDate"]);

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
				string sql = "select * from DayComplete";
				// Returns every DayComplete row with all columns, unfiltered, in whatever order
				// the database supplies.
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
