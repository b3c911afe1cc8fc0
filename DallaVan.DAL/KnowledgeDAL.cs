/*
 * Maps the Knowledge table, a Sid key with a Name text and an integer Type, to the Knowledge
 * model. It offers insert, update, delete, single-row read and full-table read. Each statement is
 * joined from strings, with Name passed through StringUtils.ToSQL and quoted and Type written as a
 * bare number. The CommonBaseDB helpers run it.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class KnowledgeDAL : DallaVan.Lib.CommonBaseDB
	{
		public KnowledgeDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// Sid is left to the table; the call reports true only when ExecuteForInt returns 1.
		/// </summary>
		public bool Add( Knowledge detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO Knowledge (" 
				+ "Name,Type" 
				+ ") VALUES ('"
				+ StringUtils.ToSQL(detail.Name)+"'," 
				+ detail.Type+")";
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
		/// Sets Name and Type where Sid equals detail.Sid. The empty string appended after Type
		/// adds nothing to the SQL.
		/// </summary>
		public bool Edit( Knowledge detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE Knowledge set" 
				+" Name='"+ StringUtils.ToSQL(detail.Name)+"'," 
				+" Type="+detail.Type+"" 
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

		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM Knowledge where (Sid="+Sid+")";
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
		/// No match returns a Knowledge straight from its constructor. A DBNull Name becomes an
		/// empty string, and a DBNull Type throws InvalidCastException.
		/// </summary>
		public Knowledge Get( int Sid )
		{
			Knowledge detail = new Knowledge();
			#region read

			try 
			{
				#region sql

				string strSql="select * from Knowledge where (Sid="+Sid+")";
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
					detail.Type = Convert.ToInt32(dr["Type"]);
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
		/// Returns all rows and columns of Knowledge, with no ordering.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from Knowledge";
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
