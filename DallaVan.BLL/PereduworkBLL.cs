/*
 * Business-layer access to the PerEduWork table, whose columns hold education, language grade and
 * work-history fields tied to a UserSid. Single-record operations go to a PereduworkDAL built from
 * the inherited curDBOperater. AddId returns the integer the DAL gives back instead of a bool. For
 * lists, the Query methods assign conditions to the inherited Filter: substring patterns for the
 * text fields and equality for Sid and UserSid. GetList then names the eighteen columns and the
 * table and calls CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// PereduworkBLL 的摘要说明
    /// </summary>
    public class PereduworkBLL : BaseBusiness
    {
        private string MODULE_NAME = "____";
        /// <summary>
        /// Every record method, AddId included, goes through this DAL. It is null before
        /// construction and after Dispose.
        /// </summary>
        PereduworkDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public PereduworkBLL(System.Web.UI.Page page)
            : base(page)
        {
            // Built once the base constructor has finished, from whatever curDBOperater that
            // constructor left.
            db = new PereduworkDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public PereduworkBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // Lets the caller supply the DBOperate passed to the base; the DAL is still built from
            // curDBOperater.
            db = new PereduworkDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // The base is released first. Afterwards every record method throws
            // NullReferenceException when it reaches db.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Pereduwork detail)
        {
            bool ret = false;
            try
            {

                // The bool comes unchanged from PereduworkDAL.Add. Use AddId when the caller needs
                // the integer back.
                ret = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        /// <summary>
        /// The returned int is whatever PereduworkDAL.AddId produces. The initial 0 is always
        /// replaced, because the call either assigns ret or throws.
        /// </summary>
        public int AddId(Pereduwork detail)
        {
            int ret = 0;
            try
            {

                ret = db.AddId(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        /// <summary>
        /// 修改
        /// </summary>
        public bool Edit(Pereduwork detail)
        {
            bool ret = false;
            try
            {

                // Success is decided by the DAL; this layer adds no checks on detail.
                ret = db.Edit(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Sid">ID</param>
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                ret = db.Delete(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        public Pereduwork Get(int Sid)
        {
            Pereduwork ret;
            try
            {
                // A Sid with no row yields whatever the DAL returns, passed on without a null
                // check.
                ret = db.Get(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        public DataTable GetList()
        {
            // GetList uses these eighteen columns with all the Filter conditions that were set.
            base.DBFieldList = "Sid,EduLevel,School,Category,Name,GraduateDate,Language1,Grade1,Language2,Grade2,Language3,Grade3,Engrade,Entongue,EduExperience,Peixun,WorkExperience,UserSid";
            base.DBTable = "PerEduWork";
            // CommonGetList has no parameters, so these base properties are how it learns the
            // columns and table.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Every Query method adds to Filter, so all criteria are in effect together. Example:
            // QuerySchool("x") then QueryUserSid(5) keeps both conditions.
            base.Filter = "Sid= " + Sid;
        }

        public void QueryEduLevel(string EduLevel)
        {

            if (!(EduLevel == null || EduLevel.Trim() == ""))
            {
                // Null or whitespace input leaves Filter alone. A non-blank value is used
                // untrimmed inside the wildcards, so " BA" gives "EduLevel like '% BA%'".
                base.Filter = "EduLevel like '%" + StringUtils.ToSQL(EduLevel) + "%'";
            }
        }

        public void QuerySchool(string School)
        {

            if (!(School == null || School.Trim() == ""))
            {
                base.Filter = "School like '%" + StringUtils.ToSQL(School) + "%'";
            }
        }

        public void QueryCategory(string Category)
        {

            if (!(Category == null || Category.Trim() == ""))
            {
                base.Filter = "Category like '%" + StringUtils.ToSQL(Category) + "%'";
            }
        }

        public void QueryName(string Name)
        {

            if (!(Name == null || Name.Trim() == ""))
            {
                base.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
            }
        }

        public void QueryGraduateDate(string GraduateDate)
        {

            if (!(GraduateDate == null || GraduateDate.Trim() == ""))
            {
                // The graduation date is matched as a text substring, so "2" would match any value
                // containing that digit.
                base.Filter = "GraduateDate like '%" + StringUtils.ToSQL(GraduateDate) + "%'";
            }
        }

        public void QueryLanguage1(string Language1)
        {

            if (!(Language1 == null || Language1.Trim() == ""))
            {
                // Language1 and Grade1 each have their own method, so filtering on both needs two
                // calls.
                base.Filter = "Language1 like '%" + StringUtils.ToSQL(Language1) + "%'";
            }
        }

        public void QueryGrade1(string Grade1)
        {

            if (!(Grade1 == null || Grade1.Trim() == ""))
            {
                base.Filter = "Grade1 like '%" + StringUtils.ToSQL(Grade1) + "%'";
            }
        }

        public void QueryLanguage2(string Language2)
        {

            if (!(Language2 == null || Language2.Trim() == ""))
            {
                base.Filter = "Language2 like '%" + StringUtils.ToSQL(Language2) + "%'";
            }
        }

        public void QueryGrade2(string Grade2)
        {

            if (!(Grade2 == null || Grade2.Trim() == ""))
            {
                base.Filter = "Grade2 like '%" + StringUtils.ToSQL(Grade2) + "%'";
            }
        }

        public void QueryLanguage3(string Language3)
        {

            if (!(Language3 == null || Language3.Trim() == ""))
            {
                base.Filter = "Language3 like '%" + StringUtils.ToSQL(Language3) + "%'";
            }
        }

        public void QueryGrade3(string Grade3)
        {

            if (!(Grade3 == null || Grade3.Trim() == ""))
            {
                base.Filter = "Grade3 like '%" + StringUtils.ToSQL(Grade3) + "%'";
            }
        }

        public void QueryEngrade(string Engrade)
        {

            if (!(Engrade == null || Engrade.Trim() == ""))
            {
                // Like every text criterion here, the value passes through StringUtils.ToSQL
                // before it is placed between '%' signs.
                base.Filter = "Engrade like '%" + StringUtils.ToSQL(Engrade) + "%'";
            }
        }

        public void QueryEntongue(string Entongue)
        {

            if (!(Entongue == null || Entongue.Trim() == ""))
            {
                base.Filter = "Entongue like '%" + StringUtils.ToSQL(Entongue) + "%'";
            }
        }

        public void QueryEduExperience(string EduExperience)
        {

            if (!(EduExperience == null || EduExperience.Trim() == ""))
            {
                base.Filter = "EduExperience like '%" + StringUtils.ToSQL(EduExperience) + "%'";
            }
        }

        public void QueryPeixun(string Peixun)
        {

            if (!(Peixun == null || Peixun.Trim() == ""))
            {
                // A blank argument adds nothing; "Excel" gives "Peixun like '%Excel%'".
                base.Filter = "Peixun like '%" + StringUtils.ToSQL(Peixun) + "%'";
            }
        }

        public void QueryWorkExperience(string WorkExperience)
        {

            if (!(WorkExperience == null || WorkExperience.Trim() == ""))
            {
                base.Filter = "WorkExperience like '%" + StringUtils.ToSQL(WorkExperience) + "%'";
            }
        }

        public void QueryUserSid(int UserSid)
        {
            // An integer with no skip case: QueryUserSid(0) assigns "UserSid= 0".
            base.Filter = "UserSid= " + UserSid;
        }


    }
}
