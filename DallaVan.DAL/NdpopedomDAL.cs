/*
 * Persists NdPopedom rows, each pairing a DirSid with a UserSid, for the Ndpopedom model. Both
 * fields are integers written straight into the SQL string without quotes. Each statement runs
 * through ExecuteForInt or ExecuteForDataTable from CommonBaseDB.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class NdpopedomDAL : DallaVan.Lib.CommonBaseDB
	{
		public NdpopedomDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// Adds one DirSid and UserSid pair; nothing here checks whether the same pair already
		/// exists.
		/// </summary>
		public bool Add( Ndpopedom detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO NdPopedom (" 
				+ "DirSid,UserSid" 
				+ ") VALUES ("
				+ detail.DirSid+"," 
				+ detail.UserSid+")";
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
		/// Points the row keyed by detail.Sid at new DirSid and UserSid values, and returns true
		/// only for a result of 1.
		/// </summary>
		public bool Edit( Ndpopedom detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE NdPopedom set" 
				+" DirSid="+detail.DirSid+"," 
				+" UserSid="+detail.UserSid+"" 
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
		/// Removes one pairing by its own Sid, not by DirSid or UserSid.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM NdPopedom where (Sid="+Sid+")";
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
		/// Returns a default Ndpopedom when no row matches; Convert.ToInt32 throws on a DBNull in
		/// any of the three columns.
		/// </summary>
		public Ndpopedom Get( int Sid )
		{
			Ndpopedom detail = new Ndpopedom();
			#region read

			try 
			{
				#region sql

				string strSql="select * from NdPopedom where (Sid="+Sid+")";
				#endregion
				DataTable dt = ExecuteForDataTable(strSql);

				#region detail
				DataRow dr = null;
				int Count = dt.Rows.Count;
				if( Count > 0 )
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.DirSid = Convert.ToInt32(dr["DirSid"]);
					detail.UserSid = Convert.ToInt32(dr["UserSid"]);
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
		/// Returns all pairs in the table, unfiltered.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from NdPopedom";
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
