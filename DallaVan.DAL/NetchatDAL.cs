/*
 * Maps Netchat objects to and from rows of the NetChat table. Each method builds one SQL statement
 * from the object's fields or from an Sid and runs it through ExecuteForInt or
 * ExecuteForDataTable, inherited from CommonBaseDB. Writes succeed only when the returned integer
 * is exactly 1. Get copies the first matching row into a new Netchat, and GetList returns the
 * whole table. Every caught exception is rethrown to the caller unchanged in type.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class NetchatDAL : CommonBaseDB
	{

		public NetchatDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Netchat detail)
		{

			int i = 0;
			// The seven text columns (FromUser through Color) are passed through StringUtils.ToSQL
			// and quoted. IsPublic and BoardSid go in as bare numbers. PubTime is quoted in its
			// default string form without StringUtils.ToSQL. The value order must match the column
			// list exactly, because values are matched by position.
			string sql = "INSERT INTO NetChat (FromUser,ToUser,Content,Act,Face,Font,Color,IsPublic,BoardSid,PubTime) VALUES ('"
							+ StringUtils.ToSQL(detail.FromUser) + "','" + StringUtils.ToSQL(detail.ToUser) + "','" + StringUtils.ToSQL(detail.Content) + "','" + StringUtils.ToSQL(detail.Act) + "','" + StringUtils.ToSQL(detail.Face) + "','" + StringUtils.ToSQL(detail.Font) + "','" + StringUtils.ToSQL(detail.Color) + "'," + detail.IsPublic + "," + detail.BoardSid + ",'" + detail.PubTime + "')";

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

			// A result of 0, or of more than 1, both give false. Only exactly one affected row
			// counts as success.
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
		public bool Edit(Netchat detail)
		{

			int i = 0;
			// Matches on detail.Sid and overwrites all ten columns, including FromUser, ToUser and
			// PubTime, so an edit also rewrites the sender and the timestamp.
			string sql = "UPDATE NetChat set FromUser='" + StringUtils.ToSQL(detail.FromUser) + "',ToUser='" + StringUtils.ToSQL(detail.ToUser) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',Act='" + StringUtils.ToSQL(detail.Act) + "',Face='" + StringUtils.ToSQL(detail.Face) + "',Font='" + StringUtils.ToSQL(detail.Font) + "',Color='" + StringUtils.ToSQL(detail.Color) + "',IsPublic=" + detail.IsPublic + ",BoardSid=" + detail.BoardSid + ",PubTime='" + detail.PubTime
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
			string sql = "DELETE FROM NetChat where (Sid=" + Sid + ")";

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
		public Netchat Get(int Sid)
		{
			Netchat detail = new Netchat();
			try
			{
				string sql = "select * from NetChat where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				// With no match the returned Netchat keeps its default values. A NULL in IsPublic,
				// BoardSid or PubTime makes the Convert call throw InvalidCastException, while
				// NULL text columns become empty strings.
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.FromUser = Convert.ToString(dr["FromUser"]);
					detail.ToUser = Convert.ToString(dr["ToUser"]);
					detail.Content = Convert.ToString(dr["Content"]);
					detail.Act = Convert.ToString(dr["Act"]);
					detail.Face = Convert.ToString(dr["Face"]);
					detail.Font = Convert.ToString(dr["Font"]);
					detail.Color = Convert.ToString(dr["Color"]);
					detail.IsPublic = Convert.ToInt32(dr["IsPublic"]);
					detail.BoardSid = Convert.ToInt32(dr["BoardSid"]);
					detail.PubTime = Convert.ToDateTime(dr["PubTime"]);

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
				string sql = "select * from NetChat";
				// Loads the entire NetChat table with no WHERE clause, so the size of the result
				// grows with every stored message.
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
