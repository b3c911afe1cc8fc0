/*
 * Records and reads VItemDetail rows, each linking an ItemSid and a UserSid with a UserIp and
 * PubDate. SQL text is built and run through the inherited ExecuteForInt and ExecuteForDataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
    public class VitemdetailDAL : CommonBaseDB
    {
        public VitemdetailDAL(DBOperate oper) : base(oper)
        {
        }

		#region "Add、Edit、Delete"
		public bool Add(Vitemdetail detail)
		{
			int RowAccept=0;
			// ItemSid and UserSid are bare numbers, UserIp passes through StringUtils.ToSQL, and
			// PubDate is its DateTime ToString() text. Nothing here checks for an existing row
			// with the same ItemSid and UserSid.
			string sql="INSERT INTO VItemDetail (ItemSid,UserSid,UserIp,PubDate) VALUES ("
							+detail.ItemSid+","
							+detail.UserSid+",'"
							+StringUtils.ToSQL(detail.UserIp)+"','"
							+detail.PubDate+"')";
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


		public  bool Edit(Vitemdetail detail)
		{
			int RowAccept=0;
			// All four columns are overwritten for the row with detail.Sid.
			string sql="UPDATE VItemDetail set ItemSid="+detail.ItemSid
							+",UserSid="+detail.UserSid
							+",UserIp='"+StringUtils.ToSQL(detail.UserIp)
							+"',PubDate='"+detail.PubDate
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
			string sql="DELETE FROM VItemDetail where (Sid="+Sid+")";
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
			// False means no row had that Sid.
			if (RowAccept==1)
			{
				return true;
			}
			return false;
		}


		public  Vitemdetail Get(int Sid)
		{
			Vitemdetail detail=new Vitemdetail();
			DataRow row;
			try
			{
				string sql="select * from VItemDetail where (Sid="+Sid+")";
				DataTable  dt= ExecuteForDataTable(sql);
				row=null;
				int ijs=dt.Rows.Count;
				// No match returns the new Vitemdetail unfilled, not null.
				if(ijs>0)
				{
					row=dt.Rows[0];
					detail.Sid=Convert.ToInt32 (row["Sid"]);
					detail.ItemSid=Convert.ToInt32 (row["ItemSid"]);
					detail.UserSid=Convert.ToInt32 (row["UserSid"]);
					detail.UserIp=Convert.ToString (row["UserIp"]);
					detail.PubDate=Convert.ToDateTime (row["PubDate"]);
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
				// Returns rows for every item, unordered.
				string sql="select * from VItemDetail";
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
