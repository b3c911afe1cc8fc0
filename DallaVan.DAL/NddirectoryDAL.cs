/*
 * Keeps NdDirectory rows, each with a Name, a Des, a Dparent and a TypeSid, in step with the
 * Nddirectory model. Statements are joined from strings, with text through StringUtils.ToSQL and
 * quoted and integers bare. They run through CommonBaseDB. AddId inserts and then reads back the
 * Sid the table generated, and Edit writes fewer columns than Add does.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class NddirectoryDAL : DallaVan.Lib.CommonBaseDB
	{
		public NddirectoryDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// True only when the insert call returns 1; Sid comes from the table.
		/// </summary>
		public bool Add( Nddirectory detail )
		{
			int retValue = 0;
			
			#region add
			string strSql="INSERT INTO NdDirectory (" 
				+ "Name,Des,Dparent,TypeSid" 
				+ ") VALUES ('"
				+ StringUtils.ToSQL(detail.Name)+"','" 
				+ StringUtils.ToSQL(detail.Des)+"'," 
				+ detail.Dparent+"," 
				+ detail.TypeSid+")";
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

		public int AddId( Nddirectory detail )
		{
			int retValue = 0;
			int sid = 0;
			
			#region add
			string strSql="INSERT INTO NdDirectory (" 
				+ "Name,Des,Dparent,TypeSid" 
				+ ") VALUES ('"
				+ StringUtils.ToSQL(detail.Name)+"','" 
				+ StringUtils.ToSQL(detail.Des)+"'," 
				+ detail.Dparent+"," 
				+ detail.TypeSid+")";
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
		/// Changes only Name and Des; the stored Dparent and TypeSid stay as they are, whatever the
		/// detail holds.
		/// </summary>
		public bool Edit( Nddirectory detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE NdDirectory set" 
				+" Name='"+ StringUtils.ToSQL(detail.Name)+"'," 
				+" Des='"+ StringUtils.ToSQL(detail.Des)+"'" 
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
		/// Deletes the row with this Sid; true only for a result of 1.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM NdDirectory where (Sid="+Sid+")";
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
		/// An unmatched Sid returns the constructor's default Nddirectory. A DBNull in Dparent or
		/// TypeSid throws, while a DBNull in Name or Des reads as empty.
		/// </summary>
		public Nddirectory Get( int Sid )
		{
			Nddirectory detail = new Nddirectory();
			#region read

			try 
			{
				#region sql

				string strSql="select * from NdDirectory where (Sid="+Sid+")";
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
					detail.TypeSid = Convert.ToInt32(dr["TypeSid"]);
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
		/// Returns every NdDirectory row, unordered.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from NdDirectory";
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
