/*
 * Stores SysRule entries, each a Name and a Des keyed by Sid, for the Sysrule model. Both fields
 * pass through StringUtils.ToSQL and are quoted inside the SQL string, which CommonBaseDB runs.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class SysruleDAL : DallaVan.Lib.CommonBaseDB
	{
		public SysruleDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// Adds a rule and returns true only when ExecuteForInt returns 1; Sid comes from the
		/// table.
		/// </summary>
		public bool Add( Sysrule detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO SysRule (" 
				+ "Name,Des" 
				+ ") VALUES ('"
				+ StringUtils.ToSQL(detail.Name)+"','" 
				+StringUtils.ToSQL(detail.Des)+"')";
			#endregion


			try 
			{
				retValue = ExecuteForInt(strSql);
			} 
			catch (Exception err)
			{
				throw err ;
			} 
			finally
			{}
			if( retValue == 1 )
				return true;
			else
				return false;
		}

		/// <summary>
		/// Rewrites Name and Des on the row with detail.Sid; returns false when the result is
		/// anything but 1.
		/// </summary>
		public bool Edit( Sysrule detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE SysRule set" 
				+" Name='"+ StringUtils.ToSQL(detail.Name)+"'" 
				+",Des='"+ StringUtils.ToSQL(detail.Des)+"'" 
				+" where (Sid="+detail.Sid+")";

			#endregion

			try 
			{
 				retValue = ExecuteForInt(strSql);
			} 
			catch (Exception err)
			{
				throw err ;
			} 
			finally
			{}
			if( retValue == 1 )
				return true;
			else
				return false;
		}

		/// <summary>
		/// Removes one rule by Sid; true only on a result of 1.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM SysRule where (Sid="+Sid+")";
			#endregion
			try 
			{
 				retValue = ExecuteForInt(strSql);
			} 
			catch (Exception err)
			{
				throw err ;
			} 
			finally
			{}
			if( retValue == 1 )
				return true;
			else
				return false;
		}

		/// <summary>
		/// No match yields a Sysrule from its constructor. DBNull text columns read as empty
		/// strings, while a DBNull Sid throws InvalidCastException.
		/// </summary>
		public Sysrule Get( int Sid )
		{
			Sysrule detail = new Sysrule();
			#region read

			try 
			{
				#region sql

				string strSql="select * from SysRule where (Sid="+Sid+")";
				#endregion
				DataTable dt = ExecuteForDataTable(strSql);

				#region detail
				DataRow dr = null;
				int Count = dt.Rows.Count;
				if( Count > 0 )
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.Name = Convert.ToString(dr["Name"]);
					detail.Des = Convert.ToString(dr["Des"]);
				}
				#endregion
			} 
			catch (Exception err)
			{
				throw err ;
			} 
			finally
			{}
			
			#endregion
			return detail;
		}

		/// <summary>
		/// Returns all SysRule rows, unsorted.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from SysRule";
				#endregion

				dt = ExecuteForDataTable(strSql);
			} 
			catch (Exception err)
			{
				throw err ;
			} 
			finally
			{}
 			#endregion
			return dt;
		}
	}
}
