/*
 * Reads and writes rows of the FlowType table, each holding a Sid key plus Name and Des text.
 * Every method builds one SQL string, runs it through ExecuteForInt or ExecuteForDataTable and
 * rethrows whatever those throw. The write methods turn the returned value into a bool, and the
 * read methods map rows back onto Flowtype or return them as a DataTable.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
namespace DallaVan.DAL
{
	/// <summary>
	/// FlowtypeDAL 的摘要说明。
	/// </summary>
	public class FlowtypeDAL : CommonBaseDB
	{
		/// <summary>
		/// Only forwards the DBOperate to CommonBaseDB; this class keeps no state of its own.
		/// </summary>
		public FlowtypeDAL(DBOperate oper)
			: base(oper)
		{
		}

		/// <summary>
		/// 添加 流程类型
		/// </summary>
		/// <param name="detail">Flowtype对象</param>
		/// <returns>添加是否成功</returns>
		public bool Add(Flowtype detail)
		{
			int result = 0;
			// Sid is left out of the column list, so the database must assign it; Name and Des
			// each pass through StringUtils.ToSQL and are then wrapped in single quotes.
			string strSql = "INSERT INTO FlowType (Name,Des) VALUES ('"
				+ StringUtils.ToSQL(detail.Name) + "','"
				+ StringUtils.ToSQL(detail.Des) + "')";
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
			// Success means the call returned exactly 1; 0, or 2 or more, gives false rather than
			// an exception.
			if (result == 1)
				return true;
			else
				return false;
		}
		/// <summary>
		/// 编辑 流程类型
		/// </summary>
		/// <param name="detail">Flowtype对象</param>
		/// <returns></returns>
		public bool Edit(Flowtype detail)
		{
			int result = 0;
			// Every column but Sid is overwritten from detail, so unset fields are written as they
			// stand; Sid only picks the row.
			string strSql = "UPDATE FlowType set Name='" + StringUtils.ToSQL(detail.Name) + "',Des='" + StringUtils.ToSQL(detail.Des) + "' where (Sid=" + detail.Sid + ")";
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
		/// 删除 流程类型
		/// </summary>
		/// <param name="Sid">流程类型唯一标识</param>
		/// <returns>删除是否成功</returns>
		public bool Delete(int Sid)
		{
			int result = 0;
			string strSql = "DELETE FROM FlowType where (Sid=" + Sid + ")";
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
		/// 获取 流程类型
		/// </summary>
		/// <param name="Sid">流程类型唯一标识</param>
		/// <returns>流程类型对象</returns>
		public Flowtype Get(int Sid)
		{
			Flowtype m = new Flowtype();
			try
			{
				string strSql = "select * from FlowType where (Sid=" + Sid + ")";
				DataTable dt = ExecuteForDataTable(strSql);
				DataRow dr = null;
				int n = dt.Rows.Count;
				// With no matching row the method still returns the new, unfilled Flowtype, never
				// null, so callers must inspect its fields to see that nothing was found.
				if (n > 0)
				{
					dr = dt.Rows[0];
					m.Sid = Convert.ToInt32(dr["Sid"]);
					m.Name = Convert.ToString(dr["Name"]);
					m.Des = Convert.ToString(dr["Des"]);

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
		/// 获取数据集 流程类型
		/// </summary>
		/// <returns>流程类型数据集</returns>
		public DataTable GetList()
		{
			DataTable dt = null;
			try
			{
				string strSql = "select * from FlowType";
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
