/*
 * Stores meeting records in the Meeting table and reads them back. Add and AddId send the same
 * INSERT, and AddId then asks the server for the identity value of the new row. Edit rewrites the
 * same thirteen columns for one Sid, Get maps one row back onto a Meeting, and GetList returns the
 * whole table. All statements run through the inherited helpers, and exceptions from them are
 * rethrown.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
namespace DallaVan.DAL
{
	/// <summary>
	/// MeetingDAL 的摘要说明。
	/// </summary>
	public class MeetingDAL : CommonBaseDB
	{
		public MeetingDAL(DBOperate oper)
			: base(oper)
		{
		}

		/// <summary>
		/// 添加 会议
		/// </summary>
		/// <param name="detail">Meeting对象</param>
		/// <returns>添加是否成功</returns>
		public bool Add(Meeting detail)
		{
			int result = 0;
			// The thirteen values must stay in the order of the thirteen listed columns. RoomSid,
			// IsAwoke, IsApprove, IsComplete and UserSid go in unquoted as numbers. The text
			// fields pass through StringUtils.ToSQL inside quotes, while PubDate is quoted but
			// inserted with its plain string form.
			string strSql = "INSERT INTO Meeting (Name,RoomSid,Attend,MeegtingLevel,Budget,FromTime,ToTime,Content,IsAwoke,IsApprove,IsComplete,UserSid,PubDate) VALUES ('"
				+ StringUtils.ToSQL(detail.Name) + "',"
				+ detail.RoomSid + ",'"
				+ StringUtils.ToSQL(detail.Attend) + "','"
				+ StringUtils.ToSQL(detail.MeegtingLevel) + "','"
				+ StringUtils.ToSQL(detail.Budget) + "','"
				+ StringUtils.ToSQL(detail.FromTime) + "','"
				+ StringUtils.ToSQL(detail.ToTime) + "','"
				+ StringUtils.ToSQL(detail.Content) + "',"
				+ detail.IsAwoke + ","
				+ detail.IsApprove + ","
				+ detail.IsComplete + ","
				+ detail.UserSid + ",'"
				+ detail.PubDate + "')";
			try
			{
				result = ExecuteForInt(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Inserts a meeting and returns its new Sid, or 0 when the insert call did not return 1.
		/// For example, a return of 1 followed by an identity of 57 yields 57, but a return of 2
		/// still reads the identity and then gives 0.
		/// </summary>
		public int AddId(Meeting detail)
		{
			int result = 0;
			int result1 = 0;
			string strSql = "INSERT INTO Meeting (Name,RoomSid,Attend,MeegtingLevel,Budget,FromTime,ToTime,Content,IsAwoke,IsApprove,IsComplete,UserSid,PubDate) VALUES ('"
				+ StringUtils.ToSQL(detail.Name) + "',"
				+ detail.RoomSid + ",'"
				+ StringUtils.ToSQL(detail.Attend) + "','"
				+ StringUtils.ToSQL(detail.MeegtingLevel) + "','"
				+ StringUtils.ToSQL(detail.Budget) + "','"
				+ StringUtils.ToSQL(detail.FromTime) + "','"
				+ StringUtils.ToSQL(detail.ToTime) + "','"
				+ StringUtils.ToSQL(detail.Content) + "',"
				+ detail.IsAwoke + ","
				+ detail.IsApprove + ","
				+ detail.IsComplete + ","
				+ detail.UserSid + ",'"
				+ detail.PubDate + "')";
			try
			{
				result = ExecuteForInt(strSql);
				if (result > 0)
				{
					// @@IDENTITY gives the last identity value created in the current session, so
					// this only names the new meeting when it runs right after the insert on the
					// same session.
					strSql = "SELECT @@IDENTITY AS 'Identity'";
					DataTable dt = base.ExecuteForDataTable(strSql);
					if (dt.Rows.Count > 0)
					{
						// The value is turned into text and parsed back, so 57 becomes "57" and
						// then 57; if no row comes back, result1 stays 0 and 0 is returned even
						// though the insert went through.
						result1 = Convert.ToInt32(dt.Rows[0][0].ToString());
					}

				}
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return result1;
			else
				return 0;
		}

		/// <summary>
		/// 编辑 会议
		/// </summary>
		/// <param name="detail">Meeting对象</param>
		/// <returns></returns>
		public bool Edit(Meeting detail)
		{
			int result = 0;
			// When a column is added to Meeting, the INSERT in Add, the one in AddId, this UPDATE
			// and the mapping in Get all need it, each in its own form.
			string strSql = "UPDATE Meeting set Name='" + StringUtils.ToSQL(detail.Name) + "',RoomSid=" + detail.RoomSid + ",Attend='" + StringUtils.ToSQL(detail.Attend) + "',MeegtingLevel='" + StringUtils.ToSQL(detail.MeegtingLevel) + "',Budget='" + StringUtils.ToSQL(detail.Budget) + "',FromTime='" + StringUtils.ToSQL(detail.FromTime) + "',ToTime='" + StringUtils.ToSQL(detail.ToTime) + "',Content='" + StringUtils.ToSQL(detail.Content) + "',IsAwoke=" + detail.IsAwoke + ",IsApprove=" + detail.IsApprove + ",IsComplete=" + detail.IsComplete + ",UserSid=" + detail.UserSid + ",PubDate='" + detail.PubDate + "' where (Sid=" + detail.Sid + ")";
			try
			{
				result = ExecuteForInt(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return true;
			else
				return false;
		}
		/// <summary>
		/// 删除 会议
		/// </summary>
		/// <param name="Sid">会议唯一标识</param>
		/// <returns>删除是否成功</returns>
		public bool Delete(int Sid)
		{
			int result = 0;
			string strSql = "DELETE FROM Meeting where (Sid=" + Sid + ")";
			try
			{
				result = ExecuteForInt(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			if (result == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 获取 会议
		/// </summary>
		/// <param name="Sid">会议唯一标识</param>
		/// <returns>会议对象</returns>
		public Meeting Get(int Sid)
		{
			Meeting m = new Meeting();
			try
			{
				string strSql = "select * from Meeting where (Sid=" + Sid + ")";
				DataTable dt = ExecuteForDataTable(strSql);
				DataRow dr = null;
				int n = dt.Rows.Count;
				// RoomSid, IsAwoke, IsApprove, IsComplete and UserSid are read with
				// Convert.ToInt32 and PubDate with Convert.ToDateTime, and these throw on a DBNull
				// value. The Convert.ToString columns turn DBNull into an empty string.
				if (n > 0)
				{
					dr = dt.Rows[0];
					m.Sid = Convert.ToInt32(dr["Sid"]);
					m.Name = Convert.ToString(dr["Name"]);
					m.RoomSid = Convert.ToInt32(dr["RoomSid"]);
					m.Attend = Convert.ToString(dr["Attend"]);
					m.MeegtingLevel = Convert.ToString(dr["MeegtingLevel"]);
					m.Budget = Convert.ToString(dr["Budget"]);
					m.FromTime = Convert.ToString(dr["FromTime"]);
					m.ToTime = Convert.ToString(dr["ToTime"]);
					m.Content = Convert.ToString(dr["Content"]);
					m.IsAwoke = Convert.ToInt32(dr["IsAwoke"]);
					m.IsApprove = Convert.ToInt32(dr["IsApprove"]);
					m.IsComplete = Convert.ToInt32(dr["IsComplete"]);
					m.UserSid = Convert.ToInt32(dr["UserSid"]);
					m.PubDate = Convert.ToDateTime(dr["PubDate"]);

				}

			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return m;
		}

		/// <summary>
		/// 获取数据集 会议
		/// </summary>
		/// <returns>会议数据集</returns>
		public DataTable GetList()
		{
			DataTable dt = null;
			try
			{
				string strSql = "select * from Meeting";
				dt = ExecuteForDataTable(strSql);
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return dt;
		}



	}
}
