/*
 * Stores and loads FlowStep rows for the Flowstep model; each row ties an ActionSid to a FlowSid
 * along with Num, IsJoin and IsEnd values. SQL is built by joining strings. Des is the only text
 * field; it passes through StringUtils.ToSQL and is quoted. Statements run through ExecuteForInt
 * or ExecuteForDataTable from CommonBaseDB. AddId differs from Add by following the insert with a
 * second query that reads back the new Sid.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class FlowstepDAL : DallaVan.Lib.CommonBaseDB
	{
		public FlowstepDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// Returns true only when ExecuteForInt gives exactly 1; Sid is left to the table.
		/// </summary>
		public bool Add( Flowstep detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO FlowStep (" 
				+ "ActionSid,IsJoin,Des,Num,FlowSid,IsEnd" 
				+ ") VALUES ("
				+ detail.ActionSid+"," 
				+ detail.IsJoin+",'" 
				+ StringUtils.ToSQL(detail.Des)+"'," 
				+ detail.Num+","
				+ detail.FlowSid+"," 
				+ detail.IsEnd+")";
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

		public int AddId( Flowstep detail )
		{
			int retValue = 0;
			int sid = 0;
			
			#region add
			string strSql="INSERT INTO FlowStep (" 
				+ "ActionSid,IsJoin,Des,Num,FlowSid,IsEnd" 
				+ ") VALUES ("
				+ detail.ActionSid+"," 
				+ detail.IsJoin+",'" 
				+ StringUtils.ToSQL(detail.Des)+"'," 
				+ detail.Num+","
				+ detail.FlowSid+"," 
				+ detail.IsEnd+")";
			#endregion


			try 
			{
				retValue = ExecuteForInt(strSql);
				if( retValue > 0 )
				{
					strSql = "SELECT @@IDENTITY AS 'Identity'";
					DataTable dt = ExecuteForDataTable(strSql);
					if( dt.Rows.Count > 0 )
					{
						// If @@IDENTITY is NULL the cell is DBNull, whose ToString is empty, and
						// Convert.ToInt32 then throws FormatException. An empty result table
						// leaves sid at 0.
						sid = Convert.ToInt32( dt.Rows[0][0].ToString() );
					}
				}
			} 
			catch (Exception err)
			{
				throw err ;
			} 
			finally
			{}
			if( retValue == 1 )
				return sid;
			else
				return 0;
		}

		/// <summary>
		/// Rewrites all six data columns on the row keyed by detail.Sid, and returns true only on a
		/// result of exactly 1.
		/// </summary>
		public bool Edit( Flowstep detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE FlowStep set" 
				+" ActionSid="+detail.ActionSid+"," 
				+" IsJoin="+detail.IsJoin+"," 
				+" Des='"+ StringUtils.ToSQL(detail.Des)+"'," 
				+" Num="+detail.Num+"," 
				+" FlowSid="+detail.FlowSid+"," 
				+" IsEnd="+detail.IsEnd 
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
		/// Deletes by Sid alone; returns true only when exactly one row is reported.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM FlowStep where (Sid="+Sid+")";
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
		/// A Sid with no row yields a Flowstep straight from its constructor, not null. A DBNull in
		/// any integer column makes Convert.ToInt32 throw InvalidCastException.
		/// </summary>
		public Flowstep Get( int Sid )
		{
			Flowstep detail = new Flowstep();
			#region read

			try 
			{
				#region sql

				string strSql="select * from FlowStep where (Sid="+Sid+")";
				#endregion
				DataTable dt = ExecuteForDataTable(strSql);

				#region detail
				DataRow dr = null;
				int Count = dt.Rows.Count;
				if( Count > 0 )
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.ActionSid = Convert.ToInt32(dr["ActionSid"]);
					detail.IsJoin = Convert.ToInt32(dr["IsJoin"]);
					detail.Des = Convert.ToString(dr["Des"]);
					detail.Num = Convert.ToInt32(dr["Num"]);
					detail.FlowSid = Convert.ToInt32(dr["FlowSid"]);
					detail.IsEnd = Convert.ToInt32(dr["IsEnd"]);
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
		/// Returns the whole FlowStep table, unsorted and unfiltered.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from FlowStep";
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
