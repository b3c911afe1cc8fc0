/*
 * Reads and writes PerSpace rows, each a PSid and an integer FileSize keyed by Sid, for the
 * Perspace model. Both data fields go into the SQL string as bare numbers, and CommonBaseDB
 * executes each statement.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class PerspaceDAL : DallaVan.Lib.CommonBaseDB
	{
		public PerspaceDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// True only when ExecuteForInt returns exactly 1; a failure in the call propagates to the
		/// caller.
		/// </summary>
		public bool Add( Perspace detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO PerSpace (" 
				+ "PSid,FileSize" 
				+ ") VALUES ("
				+ detail.PSid+"," 
				+ detail.FileSize+")";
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
		/// Sets PSid and FileSize on the row keyed by detail.Sid. FileSize is read back through
		/// Convert.ToInt32, so stored values must fit in an int.
		/// </summary>
		public bool Edit( Perspace detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE PerSpace set" 
				+" PSid="+detail.PSid+"," 
				+" FileSize="+detail.FileSize+"" 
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
		/// Deletes by Sid and reports true only for a result of 1.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM PerSpace where (Sid="+Sid+")";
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
		/// Returns a default Perspace when no row matches. A FileSize outside the int range makes
		/// Convert.ToInt32 throw OverflowException, and a DBNull throws InvalidCastException.
		/// </summary>
		public Perspace Get( int Sid )
		{
			Perspace detail = new Perspace();
			#region read

			try 
			{
				#region sql

				string strSql="select * from PerSpace where (Sid="+Sid+")";
				#endregion
				DataTable dt = ExecuteForDataTable(strSql);

				#region detail
				DataRow dr = null;
				int Count = dt.Rows.Count;
				if( Count > 0 )
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.PSid = Convert.ToInt32(dr["PSid"]);
					detail.FileSize = Convert.ToInt32(dr["FileSize"]);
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
		/// Returns the whole PerSpace table, unordered.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from PerSpace";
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
