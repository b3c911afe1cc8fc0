/*
 * Persists NdFile rows by composing SQL text and running it through ExecuteForInt or
 * ExecuteForDataTable from CommonBaseDB. Each row carries a title, content, file name, size,
 * attribute, path, author, added date and DirSid. Writes return true only for exactly one affected
 * row, and reads return one Ndfile or the full table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class NdfileDAL : CommonBaseDB
    {
        public NdfileDAL(DBOperate oper) : base(oper)
        {
        }

		#region "Add、Edit、Delete"
		public bool Add(Ndfile detail)
		{
			int RowAccept=0;
			// FileSize and FileAttribute are unquoted numbers. FileAddedDate is quoted
			// DateTime.ToString() text, and Sid is left for the table to assign.
			string sql="INSERT INTO NdFile (Title,Content,FileName,FileSize,FileAttribute,FilePath,AuthorSid,FileAddedDate,DirSid) VALUES ('"
							+StringUtils.ToSQL(detail.Title)+"','"
							+StringUtils.ToSQL(detail.Content)+"','"
							+StringUtils.ToSQL(detail.FileName)+"',"
							+detail.FileSize+","
							+detail.FileAttribute+",'"
							+StringUtils.ToSQL(detail.FilePath)+"',"
							+detail.AuthorSid+",'"
							+detail.FileAddedDate+"',"
							+detail.DirSid+")";
			try
			{
				RowAccept=ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  bool Edit(Ndfile detail)
		{
			int RowAccept=0;
			// AuthorSid and DirSid are not in the SET list, so an edit keeps their inserted values
			// and cannot move a file to another directory or author.
			string sql="UPDATE NdFile set Title='"+StringUtils.ToSQL(detail.Title)
							+"',Content='"+StringUtils.ToSQL(detail.Content)
							+"',FileName='"+StringUtils.ToSQL(detail.FileName)
							+"',FileSize="+detail.FileSize
							+",FileAttribute="+detail.FileAttribute
							+",FilePath='"+StringUtils.ToSQL(detail.FilePath)
							+"',FileAddedDate='"+detail.FileAddedDate
							+"' where (Sid="+detail.Sid+")";
			try
			{
				RowAccept=ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  bool Delete(int Sid)
		{
			int RowAccept=0;
			// Removes only the database row; nothing here touches anything at FilePath.
			string sql="DELETE FROM NdFile where (Sid="+Sid+")";
			try
			{
				RowAccept=ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  Ndfile Get(int Sid)
		{
			Ndfile detail=new Ndfile();
			DataRow row;
			try
			{
				string sql="select * from NdFile where (Sid="+Sid+")";
				DataTable  dt= ExecuteForDataTable(sql);
				row=null;
				int ijs=dt.Rows.Count;
				// No match returns the object unfilled rather than null.
				if(ijs>0)
				{
					row=dt.Rows[0];
					detail.Sid=Convert.ToInt32 (row["Sid"]);
					detail.Title=Convert.ToString (row["Title"]);
					detail.Content=Convert.ToString (row["Content"]);
					detail.FileName=Convert.ToString (row["FileName"]);
					// FileSize is read as a double, matching the unquoted number that Add and Edit
					// write.
					detail.FileSize=Convert.ToDouble (row["FileSize"]);
					detail.FileAttribute=Convert.ToInt32 (row["FileAttribute"]);
					detail.FilePath=Convert.ToString (row["FilePath"]);
					detail.AuthorSid=Convert.ToInt32 (row["AuthorSid"]);
					detail.FileAddedDate=Convert.ToDateTime (row["FileAddedDate"]);
					detail.DirSid=Convert.ToInt32 (row["DirSid"]);
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
				
			}
			
			return detail;
		}

		public DataTable  GetList()
		{
			DataTable re=null;
			try
			{
				// Returns every file row across all DirSid values, unordered.
				string sql="select * from NdFile";
				re=ExecuteForDataTable(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{		
			}
			return re;
		}

		#endregion
    }
}
