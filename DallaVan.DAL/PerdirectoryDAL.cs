/*
 * Handles PerDirectory rows, each holding a Name, a Des, a Dparent and a Psid, for the
 * Perdirectory model. Each method joins one SQL statement from strings, quoting text that has been
 * through StringUtils.ToSQL and writing integers bare. The CommonBaseDB helpers run it. Unlike
 * NddirectoryDAL, this class has no AddId, and its Edit rewrites all four data columns.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class PerdirectoryDAL : DallaVan.Lib.CommonBaseDB
	{
		public PerdirectoryDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// Inserts without Sid and returns true only on an ExecuteForInt result of 1. The new Sid
		/// is not returned, so a caller that needs it must query again.
		/// </summary>
		public bool Add( Perdirectory detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO PerDirectory (" 
				+ "Name,Des,Dparent,Psid" 
				+ ") VALUES ('"
				+ StringUtils.ToSQL(detail.Name)+"','" 
				+ StringUtils.ToSQL(detail.Des)+"'," 
				+ detail.Dparent+"," 
				+ detail.Psid+")";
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
		/// Updates Name, Des, Dparent and Psid together on the row whose Sid is detail.Sid.
		/// </summary>
		public bool Edit( Perdirectory detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE PerDirectory set" 
				+" Name='"+ StringUtils.ToSQL(detail.Name)+"'," 
				+" Des='"+ StringUtils.ToSQL(detail.Des)+"'," 
				+" Dparent="+detail.Dparent+"," 
				+" Psid="+detail.Psid+"" 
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
		/// Deletes by Sid; true only when the result is exactly 1.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM PerDirectory where (Sid="+Sid+")";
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
		/// With no match, the Perdirectory from the constructor comes back unchanged. A DBNull in
		/// Dparent or Psid makes Convert.ToInt32 throw.
		/// </summary>
		public Perdirectory Get( int Sid )
		{
			Perdirectory detail = new Perdirectory();
			#region read

			try 
			{
				#region sql

				string strSql="select * from PerDirectory where (Sid="+Sid+")";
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
					detail.Dparent = Convert.ToInt32(dr["Dparent"]);
					detail.Psid = Convert.ToInt32(dr["Psid"]);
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
		/// Returns every PerDirectory row, in the order the database gives.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from PerDirectory";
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
