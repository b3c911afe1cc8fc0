/*
 * Keeps person records in the PerInfo table, with DepartSid, DutySid, IsActive and Usersid held as
 * numbers and the rest as text. Add and AddId insert the same twenty-three columns, and AddId also
 * fetches the new key with @@IDENTITY. Edit overwrites those columns for one Sid, Delete removes
 * one row, Get maps one row onto a Perinfo and GetList returns the whole table. Each statement is
 * built as a string and run through the inherited ExecuteForInt or ExecuteForDataTable, with
 * exceptions rethrown.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
namespace DallaVan.DAL
{
	/// <summary>
	/// PerinfoDAL 的摘要说明。
	/// </summary>
	public class PerinfoDAL : CommonBaseDB
	{
		public PerinfoDAL(DBOperate oper)
			: base(oper)
		{
		}

		/// <summary>
		/// 添加 基本信息
		/// </summary>
		/// <param name="detail">Perinfo对象</param>
		/// <returns>添加是否成功</returns>
		public bool Add(Perinfo detail)
		{
			int result = 0;
			// There are twenty-three columns and twenty-three values, in the same order. The
			// seventeen from Name to Intro, plus JoinDate and Nation, are quoted text passed
			// through StringUtils.ToSQL, while DepartSid, DutySid, IsActive and Usersid are
			// written unquoted.
			string strSql = "INSERT INTO PerInfo (Name,Sex,Marry,Birthday,Height,Weight,NatPlace,Hukoup,Hukouc,Cardtype,Cardno,Healthy,BloodType,Polity,Ability,Photo,Intro,DepartSid,DutySid,JoinDate,IsActive,Usersid,Nation) VALUES ('"
				+ StringUtils.ToSQL(detail.Name) + "','"
				+ StringUtils.ToSQL(detail.Sex) + "','"
				+ StringUtils.ToSQL(detail.Marry) + "','"
				+ StringUtils.ToSQL(detail.Birthday) + "','"
				+ StringUtils.ToSQL(detail.Height) + "','"
				+ StringUtils.ToSQL(detail.Weight) + "','"
				+ StringUtils.ToSQL(detail.NatPlace) + "','"
				+ StringUtils.ToSQL(detail.Hukoup) + "','"
				+ StringUtils.ToSQL(detail.Hukouc) + "','"
				+ StringUtils.ToSQL(detail.Cardtype) + "','"
				+ StringUtils.ToSQL(detail.Cardno) + "','"
				+ StringUtils.ToSQL(detail.Healthy) + "','"
				+ StringUtils.ToSQL(detail.BloodType) + "','"
				+ StringUtils.ToSQL(detail.Polity) + "','"
				+ StringUtils.ToSQL(detail.Ability) + "','"
				+ StringUtils.ToSQL(detail.Photo) + "','"
				+ StringUtils.ToSQL(detail.Intro) + "',"
				+ detail.DepartSid + ","
				+ detail.DutySid + ",'"
				+ StringUtils.ToSQL(detail.JoinDate) + "',"
				+ detail.IsActive + ","
				+ detail.Usersid + ",'"
				+ StringUtils.ToSQL(detail.Nation) + "')";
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
			// Only a return of exactly 1 counts as success.
			if (result == 1)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Returns the Sid of the new person, or 0 when nothing was inserted. A 0 is also returned
		/// if the identity query yields no row, so a 0 does not prove the insert failed.
		/// </summary>
		public int AddId(Perinfo detail)
		{
			int result = 0;
			int result1 = 0;
			string strSql = "INSERT INTO PerInfo (Name,Sex,Marry,Birthday,Height,Weight,NatPlace,Hukoup,Hukouc,Cardtype,Cardno,Healthy,BloodType,Polity,Ability,Photo,Intro,DepartSid,DutySid,JoinDate,IsActive,Usersid,Nation) VALUES ('"
				+ StringUtils.ToSQL(detail.Name) + "','"
				+ StringUtils.ToSQL(detail.Sex) + "','"
				+ StringUtils.ToSQL(detail.Marry) + "','"
				+ StringUtils.ToSQL(detail.Birthday) + "','"
				+ StringUtils.ToSQL(detail.Height) + "','"
				+ StringUtils.ToSQL(detail.Weight) + "','"
				+ StringUtils.ToSQL(detail.NatPlace) + "','"
				+ StringUtils.ToSQL(detail.Hukoup) + "','"
				+ StringUtils.ToSQL(detail.Hukouc) + "','"
				+ StringUtils.ToSQL(detail.Cardtype) + "','"
				+ StringUtils.ToSQL(detail.Cardno) + "','"
				+ StringUtils.ToSQL(detail.Healthy) + "','"
				+ StringUtils.ToSQL(detail.BloodType) + "','"
				+ StringUtils.ToSQL(detail.Polity) + "','"
				+ StringUtils.ToSQL(detail.Ability) + "','"
				+ StringUtils.ToSQL(detail.Photo) + "','"
				+ StringUtils.ToSQL(detail.Intro) + "',"
				+ detail.DepartSid + ","
				+ detail.DutySid + ",'"
				+ StringUtils.ToSQL(detail.JoinDate) + "',"
				+ detail.IsActive + ","
				+ detail.Usersid + ",'"
				+ StringUtils.ToSQL(detail.Nation) + "')";
			try
			{
				result = ExecuteForInt(strSql);
				// The identity is fetched only after a positive return. It must follow the insert
				// on the same session, since @@IDENTITY reports the latest identity value of that
				// session.
				if (result > 0)
				{
					strSql = "SELECT @@IDENTITY AS 'Identity'";
					DataTable dt = base.ExecuteForDataTable(strSql);
					if (dt.Rows.Count > 0)
					{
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
			// A return of 2 or more reaches this point with result1 already set, but 0 is still
			// returned.
			if (result == 1)
				return result1;
			else
				return 0;
		}

		/// <summary>
		/// 编辑 基本信息
		/// </summary>
		/// <param name="detail">Perinfo对象</param>
		/// <returns></returns>
		public bool Edit(Perinfo detail)
		{
			int result = 0;
			// Every column except Sid is set from detail. To change one field, load the full
			// record with Get, change it and pass it back; otherwise the other columns are
			// overwritten with whatever detail holds.
			string strSql = "UPDATE PerInfo set Name='" + StringUtils.ToSQL(detail.Name) + "',Sex='" + StringUtils.ToSQL(detail.Sex) + "',Marry='" + StringUtils.ToSQL(detail.Marry) + "',Birthday='" + StringUtils.ToSQL(detail.Birthday) + "',Height='" + StringUtils.ToSQL(detail.Height) + "',Weight='" + StringUtils.ToSQL(detail.Weight) + "',NatPlace='" + StringUtils.ToSQL(detail.NatPlace) + "',Hukoup='" + StringUtils.ToSQL(detail.Hukoup) + "',Hukouc='" + StringUtils.ToSQL(detail.Hukouc) + "',Cardtype='" + StringUtils.ToSQL(detail.Cardtype) + "',Cardno='" + StringUtils.ToSQL(detail.Cardno) + "',Healthy='" + StringUtils.ToSQL(detail.Healthy) + "',BloodType='" + StringUtils.ToSQL(detail.BloodType) + "',Polity='" + StringUtils.ToSQL(detail.Polity) + "',Ability='" + StringUtils.ToSQL(detail.Ability) + "',Photo='" + StringUtils.ToSQL(detail.Photo) + "',Intro='" + StringUtils.ToSQL(detail.Intro) + "',DepartSid=" + detail.DepartSid + ",DutySid=" + detail.DutySid + ",JoinDate='" + StringUtils.ToSQL(detail.JoinDate) + "',IsActive=" + detail.IsActive + ",Usersid=" + detail.Usersid + ",Nation='" + StringUtils.ToSQL(detail.Nation) + "' where (Sid=" + detail.Sid + ")";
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
		/// 删除 基本信息
		/// </summary>
		/// <param name="Sid">基本信息唯一标识</param>
		/// <returns>删除是否成功</returns>
		public bool Delete(int Sid)
		{
			int result = 0;
			// Returns true only for a return of exactly 1; any other value comes back as false,
			// not as an error.
			string strSql = "DELETE FROM PerInfo where (Sid=" + Sid + ")";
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
		/// 获取 基本信息
		/// </summary>
		/// <param name="Sid">基本信息唯一标识</param>
		/// <returns>基本信息对象</returns>
		public Perinfo Get(int Sid)
		{
			Perinfo m = new Perinfo();
			try
			{
				string strSql = "select * from PerInfo where (Sid=" + Sid + ")";
				DataTable dt = ExecuteForDataTable(strSql);
				DataRow dr = null;
				int n = dt.Rows.Count;
				// Only the first matching row is mapped; with none, the fresh Perinfo comes back
				// unfilled rather than null.
				if (n > 0)
				{
					dr = dt.Rows[0];
					m.Sid = Convert.ToInt32(dr["Sid"]);
					m.Name = Convert.ToString(dr["Name"]);
					m.Sex = Convert.ToString(dr["Sex"]);
					m.Marry = Convert.ToString(dr["Marry"]);
					m.Birthday = Convert.ToString(dr["Birthday"]);
					m.Height = Convert.ToString(dr["Height"]);
					m.Weight = Convert.ToString(dr["Weight"]);
					m.NatPlace = Convert.ToString(dr["NatPlace"]);
					m.Hukoup = Convert.ToString(dr["Hukoup"]);
					m.Hukouc = Convert.ToString(dr["Hukouc"]);
					m.Cardtype = Convert.ToString(dr["Cardtype"]);
					m.Cardno = Convert.ToString(dr["Cardno"]);
					m.Healthy = Convert.ToString(dr["Healthy"]);
					m.BloodType = Convert.ToString(dr["BloodType"]);
					m.Polity = Convert.ToString(dr["Polity"]);
					m.Ability = Convert.ToString(dr["Ability"]);
					m.Photo = Convert.ToString(dr["Photo"]);
					m.Intro = Convert.ToString(dr["Intro"]);
					// DepartSid, DutySid, IsActive and Usersid go through Convert.ToInt32, which
					// throws on DBNull. The text columns go through Convert.ToString, which gives
					// an empty string for DBNull, so a null Photo or Intro becomes empty.
					m.DepartSid = Convert.ToInt32(dr["DepartSid"]);
					m.DutySid = Convert.ToInt32(dr["DutySid"]);
					m.JoinDate = Convert.ToString(dr["JoinDate"]);
					m.IsActive = Convert.ToInt32(dr["IsActive"]);
					m.Usersid = Convert.ToInt32(dr["Usersid"]);
					m.Nation = Convert.ToString(dr["Nation"]);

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
		/// 获取数据集 基本信息
		/// </summary>
		/// <returns>基本信息数据集</returns>
		public DataTable GetList()
		{
			DataTable dt = null;
			try
			{
				// There is no WHERE or ORDER BY, so every person row comes back with all columns
				// of the table, in whatever order the server chooses.
				string strSql = "select * from PerInfo";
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
