/*
 * Maps Pereduwork objects to and from rows of the PerEduWork table, with sixteen text columns and
 * a numeric UserSid. Each method builds SQL text from the object's fields and runs it through
 * ExecuteForInt or ExecuteForDataTable, inherited from CommonBaseDB. Add, Edit and Delete report
 * success only when ExecuteForInt returns exactly 1. AddId runs the same INSERT as Add and then
 * reads SELECT @@IDENTITY to return the new key. Get copies the first matching row into a new
 * Pereduwork, and GetList returns every row.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;

namespace DallaVan.DAL
{
	public class PereduworkDAL : CommonBaseDB
	{

		public PereduworkDAL(DBOperate oper)
			: base(oper)
		{
		}

		#region 增加一条记录

		/// <summary>
		/// 增加新记录
		/// </summary>
		public bool Add(Pereduwork detail)
		{

			int i = 0;
			// All sixteen text fields, including GraduateDate, are passed through
			// StringUtils.ToSQL and quoted. UserSid is the only bare number. This statement is
			// repeated word for word in AddId, so a column change has to be made in both places.
			string sql = "INSERT INTO PerEduWork (EduLevel,School,Category,Name,GraduateDate,Language1,Grade1,Language2,Grade2,Language3,Grade3,Engrade,Entongue,EduExperience,Peixun,WorkExperience,UserSid) VALUES ('"
							+ StringUtils.ToSQL(detail.EduLevel) + "','" + StringUtils.ToSQL(detail.School) + "','" + StringUtils.ToSQL(detail.Category) + "','" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.GraduateDate) + "','" + StringUtils.ToSQL(detail.Language1) + "','" + StringUtils.ToSQL(detail.Grade1) + "','" + StringUtils.ToSQL(detail.Language2) + "','" + StringUtils.ToSQL(detail.Grade2) + "','" + StringUtils.ToSQL(detail.Language3) + "','" + StringUtils.ToSQL(detail.Grade3) + "','" + StringUtils.ToSQL(detail.Engrade) + "','" + StringUtils.ToSQL(detail.Entongue) + "','" + StringUtils.ToSQL(detail.EduExperience) + "','" + StringUtils.ToSQL(detail.Peixun) + "','" + StringUtils.ToSQL(detail.WorkExperience) + "'," + detail.UserSid + ")";

			try
			{
				i = base.ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

			if (i == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 增加新记录
		/// </summary>
		public int AddId(Pereduwork detail)
		{
            // i holds the ExecuteForInt result and iReturn holds the identity that was read. Both
            // start at 0, which is also the value returned on failure.
            int i = 0,iReturn = 0;
            string sql = "INSERT INTO PerEduWork (EduLevel,School,Category,Name,GraduateDate,Language1,Grade1,Language2,Grade2,Language3,Grade3,Engrade,Entongue,EduExperience,Peixun,WorkExperience,UserSid) VALUES ('"
                            + StringUtils.ToSQL(detail.EduLevel) + "','" + StringUtils.ToSQL(detail.School) + "','" + StringUtils.ToSQL(detail.Category) + "','" + StringUtils.ToSQL(detail.Name) + "','" + StringUtils.ToSQL(detail.GraduateDate) + "','" + StringUtils.ToSQL(detail.Language1) + "','" + StringUtils.ToSQL(detail.Grade1) + "','" + StringUtils.ToSQL(detail.Language2) + "','" + StringUtils.ToSQL(detail.Grade2) + "','" + StringUtils.ToSQL(detail.Language3) + "','" + StringUtils.ToSQL(detail.Grade3) + "','" + StringUtils.ToSQL(detail.Engrade) + "','" + StringUtils.ToSQL(detail.Entongue) + "','" + StringUtils.ToSQL(detail.EduExperience) + "','" + StringUtils.ToSQL(detail.Peixun) + "','" + StringUtils.ToSQL(detail.WorkExperience) + "'," + detail.UserSid + ")";
            
			try
			{
				i = base.ExecuteForInt(sql);
                // The identity is queried only when the INSERT reported a positive result.
                // Otherwise iReturn stays 0.
                if( i > 0 )
                {
                    // In SQL Server, @@IDENTITY is the last identity value generated in the
                    // current session. It is a separate statement run after the INSERT, not part
                    // of it.
                    sql = "SELECT @@IDENTITY AS 'Identity'";
                    DataTable identity = base.ExecuteForDataTable(sql);
                    if (identity.Rows.Count > 0)
                    {
                        // The first column of the first row is converted through its string form.
                        // If the identity is NULL, that string is empty, and Convert.ToInt32
                        // throws FormatException, which the catch rethrows.
                        iReturn = Convert.ToInt32(identity.Rows[0][0].ToString());

                    }
                }
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

            // The identity is returned only for a result of exactly 1. For example, i = 2 still
            // runs the identity query but returns 0, and i = 1 with an empty identity table also
            // returns 0.
            if (i == 1)
            {
                return iReturn;
            }
            else
            {
                return 0;
            }
		}
		#endregion

		#region 编辑记录
		/// <summary>
		/// 编辑记录
		/// </summary>
		public bool Edit(Pereduwork detail)
		{

			int i = 0;
			// The row is picked by detail.Sid, and all seventeen data columns are overwritten from
			// detail, including UserSid.
			string sql = "UPDATE PerEduWork set EduLevel='" + StringUtils.ToSQL(detail.EduLevel) + "',School='" + StringUtils.ToSQL(detail.School) + "',Category='" + StringUtils.ToSQL(detail.Category) + "',Name='" + StringUtils.ToSQL(detail.Name) + "',GraduateDate='" + StringUtils.ToSQL(detail.GraduateDate) + "',Language1='" + StringUtils.ToSQL(detail.Language1) + "',Grade1='" + StringUtils.ToSQL(detail.Grade1) + "',Language2='" + StringUtils.ToSQL(detail.Language2) + "',Grade2='" + StringUtils.ToSQL(detail.Grade2) + "',Language3='" + StringUtils.ToSQL(detail.Language3) + "',Grade3='" + StringUtils.ToSQL(detail.Grade3) + "',Engrade='" + StringUtils.ToSQL(detail.Engrade) + "',Entongue='" + StringUtils.ToSQL(detail.Entongue) + "',EduExperience='" + StringUtils.ToSQL(detail.EduExperience) + "',Peixun='" + StringUtils.ToSQL(detail.Peixun) + "',WorkExperience='" + StringUtils.ToSQL(detail.WorkExperience) + "',UserSid=" + detail.UserSid
							+ " where (Sid=" + detail.Sid + ")";
			try
			{
				i = base.ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

			if (i == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 删除记录

		public bool Delete(int Sid)
		{

			int i = 0;
			string sql = "DELETE FROM PerEduWork where (Sid=" + Sid + ")";

			try
			{
				i = base.ExecuteForInt(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

			if (i == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 一条记录
		/// <summary>
		/// 一条记录
		/// </summary>
		public Pereduwork Get(int Sid)
		{
			Pereduwork detail = new Pereduwork();
			try
			{
				string sql = "select * from PerEduWork where (Sid=" + Sid + ")";
				DataTable dt = base.ExecuteForDataTable(sql);
				DataRow dr = null;
				int intRow = dt.Rows.Count;
				// With no match, the result is a Pereduwork with default values. Any NULL text
				// column becomes an empty string, while a NULL UserSid makes Convert.ToInt32 throw
				// InvalidCastException.
				if (intRow > 0)
				{
					dr = dt.Rows[0];
					detail.Sid = Convert.ToInt32(dr["Sid"]);
					detail.EduLevel = Convert.ToString(dr["EduLevel"]);
					detail.School = Convert.ToString(dr["School"]);
					detail.Category = Convert.ToString(dr["Category"]);
					detail.Name = Convert.ToString(dr["Name"]);
					detail.GraduateDate = Convert.ToString(dr["GraduateDate"]);
					detail.Language1 = Convert.ToString(dr["Language1"]);
					detail.Grade1 = Convert.ToString(dr["Grade1"]);
					detail.Language2 = Convert.ToString(dr["Language2"]);
					detail.Grade2 = Convert.ToString(dr["Grade2"]);
					detail.Language3 = Convert.ToString(dr["Language3"]);
					detail.Grade3 = Convert.ToString(dr["Grade3"]);
					detail.Engrade = Convert.ToString(dr["Engrade"]);
					detail.Entongue = Convert.ToString(dr["Entongue"]);
					detail.EduExperience = Convert.ToString(dr["EduExperience"]);
					detail.Peixun = Convert.ToString(dr["Peixun"]);
					detail.WorkExperience = Convert.ToString(dr["WorkExperience"]);
					detail.UserSid = Convert.ToInt32(dr["UserSid"]);

				}
				
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{ }

			return detail;

		}
		#endregion

		#region 由SQL语句返回DataTable
		/// <summary>
		/// 由SQL语句返回DataTable
		/// </summary>
		public DataTable GetList()
		{
			DataTable dt = null;

			try
			{
				string sql = "select * from PerEduWork";
				// Returns the whole PerEduWork table with every column, without filtering by
				// UserSid or any other value.
				dt = base.ExecuteForDataTable(sql);
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{ }

			return dt;
		}

		#endregion
	}
}
