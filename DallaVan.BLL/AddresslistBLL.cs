/*
 * Wraps AddressList data access for a page. Each constructor builds an AddresslistDAL from the
 * inherited curDBOperater, and Add, Edit, Delete and Get pass straight through to it, rethrowing
 * any exception. Listing uses inherited state instead: a Query method writes a condition string
 * into Filter, and GetList sets the column list and table name before calling the inherited
 * CommonGetList. Text queries build substring LIKE conditions, while integer and date queries
 * build exact-equality conditions.
 */
using System;
using System.Web.UI;
using System.Data;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.DAL;
using DallaVan.Model;

namespace DallaVan.BLL
{
    /// <summary>
    /// AddressList业务类
    /// </summary>
    public class AddresslistBLL : BaseBusiness
    {
        /// <summary>
        /// Data-access object that both constructors build from curDBOperater. Dispose sets it back
        /// to null, so the CRUD methods only work on an instance that has not been disposed.
        /// </summary>
        private DallaVan.DAL.AddresslistDAL db = null;

        /// <summary>
        /// AddressList构造函数(创建数据库连接) 
        /// </summary>
        public AddresslistBLL(Page page)
            : base(page)
        {
            // curDBOperater is inherited from BaseBusiness and is read only after base(page) has
            // finished.
            db = new DallaVan.DAL.AddresslistDAL(curDBOperater);
        }

        /// <summary>
        /// AddressList构造函数（重载:传入参数）
        /// </summary>
        public AddresslistBLL(Page page, DBOperate oper)
            : base(page, oper)
        {
            // The caller's DBOperate goes to base(page, oper), but the DAL is built from the
            // inherited curDBOperater rather than from oper directly.
            db = new DallaVan.DAL.AddresslistDAL(curDBOperater);
        }
        /// <summary>
        /// Runs the base cleanup first and then drops the DAL reference. The DAL object itself gets
        /// no disposal call here.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Add(Addresslist detail)
        {
            // The false default reaches the caller only when db.Add returns false. Any exception
            // from the DAL is rethrown rather than turned into a false result.
            bool result = false;
            try
            {
                result = db.Add(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Edit(Addresslist detail)
        {
            bool result = false;
            try
            {
                // The success flag comes only from the DAL. This layer does not check the fields
                // of detail.
                result = db.Edit(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 删除指定AddressList
        /// </summary>
        /// <param name="Sid">整型(必填)</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Delete(int Sid)
        {
            bool result = false;
            try
            {
                // Sid is passed on unchecked, so a zero or negative value reaches the DAL as is.
                result = db.Delete(Sid);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 获取指定AddressList对象
        /// </summary>
        /// <param name="Sid">整型(必填)</param>
        /// <returns>实体</returns>
        public Addresslist Get(int Sid)
        {
            Addresslist detail = null;
            try
            {
                // Whatever db.Get returns, including null, is returned unchanged.
                detail = db.Get(Sid);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return detail;
        }

        /// <summary>
        /// 返回所有AddressList
        /// </summary>
        /// <returns>实体表</returns>
        public DataTable GetList()
        {
            // The comma-separated column names are sent as one string, so each name must match an
            // AddressList column exactly. Adding or renaming a column means editing this text.
            DBFieldList = "Sid,Name,Sex,Marry,Birthday,Consort,Country,Province,City,OrgName,OrgAddress,OrgPost,OrgTel,OrgFax,Department,Duty,Url,Email,HomeAddress,HomePost,HomeTel,Mobile,QQ,Msn,Other,Intro,UserSid,PubDate,GroupSid";
            DBTable = "AddressList";
            // The listing fields are set again on every call, and the actual query is left to the
            // inherited CommonGetList.
            return CommonGetList();
        }

        /// <summary>
        /// 生成Sid设置
        /// </summary>
        public void QuerySid(int Sid)
        {
            // Exact integer match: QuerySid(12) writes the text "Sid= 12". An int needs no null or
            // empty check.
            Filter = "Sid= " + Sid;
        }

        /// <summary>
        /// 生成Name模糊设置
        /// </summary>
        public void QueryName(string Name)
        {
            // Null, empty or whitespace-only input returns early without assigning Filter, so any
            // condition already held there is kept.
            if ((Name == null) || (Name.Trim() == ""))
            {
                return;
            }
            // The value passes through StringUtils.ToSQL and is wrapped in % on both sides for a
            // contains match. QueryName("Li") yields Name like '%Li%', which matches any Name with
            // Li anywhere in it.
            Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
        }

        /// <summary>
        /// 生成Sex模糊设置
        /// </summary>
        public void QuerySex(string Sex)
        {
            if ((Sex == null) || (Sex.Trim() == ""))
            {
                return;
            }
            // Because the match is a substring one, a one-letter value matches every stored Sex
            // text that contains that letter.
            Filter = "Sex like '%" + StringUtils.ToSQL(Sex) + "%'";
        }

        /// <summary>
        /// 生成Marry模糊设置
        /// </summary>
        public void QueryMarry(string Marry)
        {
            if ((Marry == null) || (Marry.Trim() == ""))
            {
                return;
            }
            Filter = "Marry like '%" + StringUtils.ToSQL(Marry) + "%'";
        }

        /// <summary>
        /// 生成Birthday模糊设置
        /// </summary>
        public void QueryBirthday(string Birthday)
        {
            if ((Birthday == null) || (Birthday.Trim() == ""))
            {
                return;
            }
            // Birthday is matched as text here, so the caller passes part of its stored textual
            // form, not a DateTime.
            Filter = "Birthday like '%" + StringUtils.ToSQL(Birthday) + "%'";
        }

        /// <summary>
        /// 生成Consort模糊设置
        /// </summary>
        public void QueryConsort(string Consort)
        {
            if ((Consort == null) || (Consort.Trim() == ""))
            {
                return;
            }
            Filter = "Consort like '%" + StringUtils.ToSQL(Consort) + "%'";
        }

        /// <summary>
        /// 生成Country模糊设置
        /// </summary>
        public void QueryCountry(string Country)
        {
            if ((Country == null) || (Country.Trim() == ""))
            {
                return;
            }
            Filter = "Country like '%" + StringUtils.ToSQL(Country) + "%'";
        }

        /// <summary>
        /// 生成Province模糊设置
        /// </summary>
        public void QueryProvince(string Province)
        {
            if ((Province == null) || (Province.Trim() == ""))
            {
                return;
            }
            Filter = "Province like '%" + StringUtils.ToSQL(Province) + "%'";
        }

        /// <summary>
        /// 生成City模糊设置
        /// </summary>
        public void QueryCity(string City)
        {
            if ((City == null) || (City.Trim() == ""))
            {
                return;
            }
            Filter = "City like '%" + StringUtils.ToSQL(City) + "%'";
        }

        /// <summary>
        /// 生成OrgName模糊设置
        /// </summary>
        public void QueryOrgName(string OrgName)
        {
            if ((OrgName == null) || (OrgName.Trim() == ""))
            {
                return;
            }
            // Same pattern as the other text queries: an early return on blank input, otherwise a
            // substring LIKE on this single column.
            Filter = "OrgName like '%" + StringUtils.ToSQL(OrgName) + "%'";
        }

        /// <summary>
        /// 生成OrgAddress模糊设置
        /// </summary>
        public void QueryOrgAddress(string OrgAddress)
        {
            if ((OrgAddress == null) || (OrgAddress.Trim() == ""))
            {
                return;
            }
            Filter = "OrgAddress like '%" + StringUtils.ToSQL(OrgAddress) + "%'";
        }

        /// <summary>
        /// 生成OrgPost模糊设置
        /// </summary>
        public void QueryOrgPost(string OrgPost)
        {
            if ((OrgPost == null) || (OrgPost.Trim() == ""))
            {
                return;
            }
            Filter = "OrgPost like '%" + StringUtils.ToSQL(OrgPost) + "%'";
        }

        /// <summary>
        /// 生成OrgTel模糊设置
        /// </summary>
        public void QueryOrgTel(string OrgTel)
        {
            if ((OrgTel == null) || (OrgTel.Trim() == ""))
            {
                return;
            }
            Filter = "OrgTel like '%" + StringUtils.ToSQL(OrgTel) + "%'";
        }

        /// <summary>
        /// 生成OrgFax模糊设置
        /// </summary>
        public void QueryOrgFax(string OrgFax)
        {
            if ((OrgFax == null) || (OrgFax.Trim() == ""))
            {
                return;
            }
            Filter = "OrgFax like '%" + StringUtils.ToSQL(OrgFax) + "%'";
        }

        /// <summary>
        /// 生成Department模糊设置
        /// </summary>
        public void QueryDepartment(string Department)
        {
            if ((Department == null) || (Department.Trim() == ""))
            {
                return;
            }
            Filter = "Department like '%" + StringUtils.ToSQL(Department) + "%'";
        }

        /// <summary>
        /// 生成Duty模糊设置
        /// </summary>
        public void QueryDuty(string Duty)
        {
            if ((Duty == null) || (Duty.Trim() == ""))
            {
                return;
            }
            Filter = "Duty like '%" + StringUtils.ToSQL(Duty) + "%'";
        }

        /// <summary>
        /// 生成Url模糊设置
        /// </summary>
        public void QueryUrl(string Url)
        {
            if ((Url == null) || (Url.Trim() == ""))
            {
                return;
            }
            Filter = "Url like '%" + StringUtils.ToSQL(Url) + "%'";
        }

        /// <summary>
        /// 生成Email模糊设置
        /// </summary>
        public void QueryEmail(string Email)
        {
            if ((Email == null) || (Email.Trim() == ""))
            {
                return;
            }
            // Each Query method assigns Filter on its own and names only one column. Calling it
            // builds no combined condition with other columns.
            Filter = "Email like '%" + StringUtils.ToSQL(Email) + "%'";
        }

        /// <summary>
        /// 生成HomeAddress模糊设置
        /// </summary>
        public void QueryHomeAddress(string HomeAddress)
        {
            if ((HomeAddress == null) || (HomeAddress.Trim() == ""))
            {
                return;
            }
            Filter = "HomeAddress like '%" + StringUtils.ToSQL(HomeAddress) + "%'";
        }

        /// <summary>
        /// 生成HomePost模糊设置
        /// </summary>
        public void QueryHomePost(string HomePost)
        {
            if ((HomePost == null) || (HomePost.Trim() == ""))
            {
                return;
            }
            Filter = "HomePost like '%" + StringUtils.ToSQL(HomePost) + "%'";
        }

        /// <summary>
        /// 生成HomeTel模糊设置
        /// </summary>
        public void QueryHomeTel(string HomeTel)
        {
            if ((HomeTel == null) || (HomeTel.Trim() == ""))
            {
                return;
            }
            Filter = "HomeTel like '%" + StringUtils.ToSQL(HomeTel) + "%'";
        }

        /// <summary>
        /// 生成Mobile模糊设置
        /// </summary>
        public void QueryMobile(string Mobile)
        {
            if ((Mobile == null) || (Mobile.Trim() == ""))
            {
                return;
            }
            Filter = "Mobile like '%" + StringUtils.ToSQL(Mobile) + "%'";
        }

        /// <summary>
        /// 生成QQ模糊设置
        /// </summary>
        public void QueryQQ(string QQ)
        {
            if ((QQ == null) || (QQ.Trim() == ""))
            {
                return;
            }
            Filter = "QQ like '%" + StringUtils.ToSQL(QQ) + "%'";
        }

        /// <summary>
        /// 生成Msn模糊设置
        /// </summary>
        public void QueryMsn(string Msn)
        {
            if ((Msn == null) || (Msn.Trim() == ""))
            {
                return;
            }
            Filter = "Msn like '%" + StringUtils.ToSQL(Msn) + "%'";
        }

        /// <summary>
        /// 生成Other模糊设置
        /// </summary>
        public void QueryOther(string Other)
        {
            if ((Other == null) || (Other.Trim() == ""))
            {
                return;
            }
            Filter = "Other like '%" + StringUtils.ToSQL(Other) + "%'";
        }

        /// <summary>
        /// 生成Intro模糊设置
        /// </summary>
        public void QueryIntro(string Intro)
        {
            if ((Intro == null) || (Intro.Trim() == ""))
            {
                return;
            }
            // Last of the text queries, with the same blank-input rule and the same %value%
            // wrapping.
            Filter = "Intro like '%" + StringUtils.ToSQL(Intro) + "%'";
        }

        /// <summary>
        /// 生成UserSid设置
        /// </summary>
        public void QueryUserSid(int UserSid)
        {
            // An integer is concatenated directly with no quotes. QueryUserSid(7) yields "UserSid=
            // 7".
            Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// 生成PubDate设置
        /// </summary>
        public void QueryPubDate(DateTime PubDate)
        {
            // The fixed yyyy-MM-dd HH:mm:ss pattern with InvariantCulture keeps separators and
            // digits independent of the server culture. The literal stops at whole seconds, so any
            // fractional seconds of PubDate are dropped from the condition.
            Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// 生成GroupSid设置
        /// </summary>
        public void QueryGroupSid(int GroupSid)
        {
            // Exact match on the group key, built the same way as QueryUserSid.
            Filter = "GroupSid= " + GroupSid;
        }
    }
}
