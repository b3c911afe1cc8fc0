/*
 * Business layer for PerContact rows. Writes and single reads go to a PercontactDAL on the
 * inherited curDBOperater and come back unchanged, with exceptions passed on; AddId differs from
 * Add in returning the DAL's int rather than a bool. For lists, the Query methods set Filter from
 * one field each, twelve text fields by contains match and Sid and UserSid as unquoted ints, and
 * GetList then sets the PerContact table and fourteen columns and calls CommonGetList. Dispose
 * clears the DAL.
 */
using System;
using System.Data;
using System.Web.UI;
using DallaVan.DAL;
using DallaVan.Model;


namespace DallaVan.BLL
{
    /// <summary>
    /// 业务类:主要的的业务控制类
    /// </summary>
    public class PercontactBLL : BaseBusiness
    {
        private string MODULE_NAME= "____";

        //	【P_数据库操作对象】
        private PercontactDAL db = null;

		public PercontactBLL(Page page)
            : base(page)
        {
            db = new PercontactDAL(curDBOperater);
		}
        public PercontactBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            // The given operator reaches the DAL only through the base and curDBOperater.
            db = new PercontactDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Runs base cleanup first; because it hides with new, calling Dispose on a
            // BaseBusiness reference skips clearing db.
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }


		/// <summary>
		///增加操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Add(Percontact detail)
        {
            bool result = false;
            //异常处理
            try
            {
                //添加
                result = db.Add(detail);
            }
            catch (Exception ex)
            {
                // The rethrow means an insert failure surfaces as an exception, not as the false
                // set above.
                throw ex;
            }
            finally
            {
            }
            return result;
        }
		/// <summary>
		///增加操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public int AddId(Percontact detail)
        {
            // This 0 is never returned after a failure, since the catch rethrows; the caller gets
            // exactly db.AddId's int.
            int result = 0;
            //异常处理
            try
            {
                //添加
                result = db.AddId(detail);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return result;
        }

		/// <summary>
		///修改操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Edit(Percontact detail)
        {
            bool result = false;
            //异常处理
            try
            {
                result = db.Edit(detail);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return result;
        }

		/// <summary>
		///删除数据操作
		/// </summary>
		/// <param name="Sid">唯一性编码</param>
		/// <returns></returns>
        public bool Delete(int Sid)
        {
            bool result = false;
            //异常处理
            try
            {
                //删除
                result = db.Delete(Sid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return result;
        }

		/// <summary>
		//详细操作
		/// </summary>
		/// <param name="Sid"></param>
		/// <returns></returns>
        public Percontact Get(int Sid)
        {
            Percontact  detail = null;
            //异常处理
            try
            {
                // Whatever db.Get returns for the Sid, null included, is handed back.
                detail = db.Get(Sid);          
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return detail; 
        }



        #region  查询
        public DataTable GetList()
        {
            DBFieldList = "Sid,OrgTel,Mobile,Hometel,Lingtong,Address,Post,Homepage,Email,Qq,Msn,Yamsn,Other,UserSid";
            DBTable = "PerContact";

            // Filter is not set or cleared here; only the table and fourteen columns are assigned
            // before CommonGetList.
            return base.CommonGetList();
        }



        public void QuerySid(int Sid)
        {
            // QuerySid(9) sets Filter to "Sid= 9", with no quotes.
            Filter = "Sid= " + Sid;
        }

        public void QueryOrgTel(string OrgTel)
        {
            // A null, empty or all-space OrgTel returns early, so an earlier Filter stays in
            // place.
            if (OrgTel == null || OrgTel.Trim() == "")
                return;
            // The value is passed to ToSQL with its surrounding spaces, as only the check used a
            // trimmed copy.
            Filter = "OrgTel like '%" + Lib.StringUtils.ToSQL(OrgTel) + "%'";
        }

        public void QueryMobile(string Mobile)
        {
            if (Mobile == null || Mobile.Trim() == "")
                return;
            // Same contains match as OrgTel: % before and after the ToSQL result.
            Filter = "Mobile like '%" + Lib.StringUtils.ToSQL(Mobile) + "%'";
        }

        public void QueryHometel(string Hometel)
        {
            if (Hometel == null || Hometel.Trim() == "")
                return;
            Filter = "Hometel like '%" + Lib.StringUtils.ToSQL(Hometel) + "%'";
        }

        public void QueryLingtong(string Lingtong)
        {
            if (Lingtong == null || Lingtong.Trim() == "")
                return;
            // Lingtong uses the same blank check and contains match as the other text fields.
            Filter = "Lingtong like '%" + Lib.StringUtils.ToSQL(Lingtong) + "%'";
        }

        public void QueryAddress(string Address)
        {
            if (Address == null || Address.Trim() == "")
                return;
            Filter = "Address like '%" + Lib.StringUtils.ToSQL(Address) + "%'";
        }

        public void QueryPost(string Post)
        {
            if (Post == null || Post.Trim() == "")
                return;
            Filter = "Post like '%" + Lib.StringUtils.ToSQL(Post) + "%'";
        }

        public void QueryHomepage(string Homepage)
        {
            if (Homepage == null || Homepage.Trim() == "")
                return;
            Filter = "Homepage like '%" + Lib.StringUtils.ToSQL(Homepage) + "%'";
        }

        public void QueryEmail(string Email)
        {
            if (Email == null || Email.Trim() == "")
                return;
            // Email matches when the ToSQL text appears anywhere in the stored value, not only as
            // a whole entry.
            Filter = "Email like '%" + Lib.StringUtils.ToSQL(Email) + "%'";
        }

        public void QueryQq(string Qq)
        {
            if (Qq == null || Qq.Trim() == "")
                return;
            // Qq is treated as text here: quoted and matched with LIKE, unlike the int ids.
            Filter = "Qq like '%" + Lib.StringUtils.ToSQL(Qq) + "%'";
        }

        public void QueryMsn(string Msn)
        {
            if (Msn == null || Msn.Trim() == "")
                return;
            Filter = "Msn like '%" + Lib.StringUtils.ToSQL(Msn) + "%'";
        }

        public void QueryYamsn(string Yamsn)
        {
            if (Yamsn == null || Yamsn.Trim() == "")
                return;
            Filter = "Yamsn like '%" + Lib.StringUtils.ToSQL(Yamsn) + "%'";
        }

        public void QueryOther(string Other)
        {
            if (Other == null || Other.Trim() == "")
                return;
            // Other follows the same rule: blank input is skipped, anything else becomes a
            // contains match.
            Filter = "Other like '%" + Lib.StringUtils.ToSQL(Other) + "%'";
        }

        public void QueryUserSid(int UserSid)
        {
            // QueryUserSid(3) sets Filter to "UserSid= 3".
            Filter = "UserSid= " + UserSid;
        }




        #endregion




    }
}
