/*
 * Reads and writes rows of the CarApply table for the Carapply model. Each method builds one SQL
 * string by joining the detail's fields. Text fields pass through StringUtils.ToSQL and are
 * wrapped in single quotes, and numbers go in bare. The string then goes to ExecuteForInt or
 * ExecuteForDataTable, inherited from CommonBaseDB. Rows are keyed by the integer Sid column, and
 * the class adds no fields of its own, so every call works only through the DBOperate handed to
 * the constructor.
 */
using System;
using System.Data;

using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class CarapplyDAL : DallaVan.Lib.CommonBaseDB
	{
		/// <summary>
		/// The DBOperate goes to CommonBaseDB, whose ExecuteForInt and ExecuteForDataTable run
		/// every statement in this class.
		/// </summary>
		public CarapplyDAL( DallaVan.Lib.DBOperate oper ) : base( oper )
		{}


		/// <summary>
		/// Sid is not in the column list, so its value comes from the table itself. Returns true
		/// only when ExecuteForInt yields exactly 1, and false for any other value. An exception
		/// from the call reaches the caller.
		/// </summary>
		public bool Add( Carapply detail )
		{
			int retValue = 0;
			
			#region add
			// PubDate is quoted but not passed through ToSQL, so its own ToString text goes into
			// the statement as is. CarSid, DepartSid, ApproveSid and IsValid are written as bare
			// numbers.
			string strSql="INSERT INTO CarApply (" 
				+ "CarSid,UserSid,DepartSid,ApproveSid,Aim,FromTime,ToTime,Reason,Content,IsValid,PubDate" 
				+ ") VALUES ("
				+ detail.CarSid+",'" 
				+ StringUtils.ToSQL(detail.UserSid)+"'," 
				+ detail.DepartSid+","
				+ detail.ApproveSid+",'" 
				+ StringUtils.ToSQL(detail.Aim)+"','" 
				+ StringUtils.ToSQL(detail.FromTime)+"','" 
				+ StringUtils.ToSQL(detail.ToTime)+"','" 
				+ StringUtils.ToSQL(detail.Reason)+"','" 
				+ StringUtils.ToSQL(detail.Content)+"'," 
				+ detail.IsValid+",'" 
				+ detail.PubDate+"')";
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
		/// Overwrites every column except Sid on the row whose Sid equals detail.Sid. When the
		/// call's result is not exactly 1, for example when nothing matches, the method returns
		/// false rather than throwing.
		/// </summary>
		public bool Edit( Carapply detail )
		{
			int retValue = 0;
			#region update
			string strSql="UPDATE CarApply set" 
				+" CarSid="+detail.CarSid+"," 
				+" UserSid='"+ StringUtils.ToSQL(detail.UserSid)+"'," 
				+" DepartSid="+detail.DepartSid+"," 
				+" ApproveSid="+detail.ApproveSid+"," 
				+" Aim='"+ StringUtils.ToSQL(detail.Aim)+"'," 
				+" FromTime='"+ StringUtils.ToSQL(detail.FromTime)+"'," 
				+" ToTime='"+ StringUtils.ToSQL(detail.ToTime)+"'," 
				+" Reason='"+ StringUtils.ToSQL(detail.Reason)+"'," 
				+" Content='"+ StringUtils.ToSQL(detail.Content)+"'," 
				+" IsValid="+detail.IsValid+"," 
				+" PubDate='"+detail.PubDate+"'" 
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
		/// Removes the row with the given Sid and reports true only for a result of exactly 1.
		/// </summary>
		public bool Delete( int Sid )
		{
			int retValue = 0;
			#region delete
			string strSql = "DELETE FROM CarApply where (Sid="+Sid+")";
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
		/// Returns a new Carapply even when no row matches, so a missing Sid is not signalled. The
		/// fields then stay as the Carapply constructor left them, and only the first row of the
		/// result is read.
		/// </summary>
		public Carapply Get( int Sid )
		{
			Carapply detail = new Carapply();
			#region read

			try 
			{
				#region sql

				string strSql="select * from CarApply where (Sid="+Sid+")";
				#endregion
				DataTable dt = ExecuteForDataTable(strSql);

				#region detail
				DataRow dr = null;
				int Count = dt.Rows.Count;
				if( Count > 0 )
				{
					dr = dt.Rows[0];
					// Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on a
					// DBNull column, while Convert.ToString turns DBNull into an empty string. So
					// a null text column reads as empty, but a null CarSid or PubDate stops the
					// read.
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.CarSid = Convert.ToInt32(dr["CarSid"]);
					detail.UserSid = Convert.ToString(dr["UserSid"]);
					detail.DepartSid = Convert.ToInt32(dr["DepartSid"]);
					detail.ApproveSid = Convert.ToInt32(dr["ApproveSid"]);
					detail.Aim = Convert.ToString(dr["Aim"]);
					detail.FromTime = Convert.ToString(dr["FromTime"]);
					detail.ToTime = Convert.ToString(dr["ToTime"]);
					detail.Reason = Convert.ToString(dr["Reason"]);
					detail.Content = Convert.ToString(dr["Content"]);
					detail.IsValid = Convert.ToInt32(dr["IsValid"]);
					detail.PubDate = Convert.ToDateTime(dr["PubDate"]);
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
		/// Returns every CarApply row with all columns, in the order the database gives, with no
		/// filter or sort.
		/// </summary>
		public DataTable GetList( )
		{
			DataTable dt = null;
			#region read

			try 
			{
				#region sql
				string strSql="select * from CarApply";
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
