/*
 * Forwards SysRule writes and single reads to a SysruleDAL, returning its bool or object and
 * passing any exception on. Lists come from GetList, which sets the SysRule table and the columns
 * Sid, Name and Des and calls CommonGetList, after QuerySid, QueryName or QueryDes have set
 * Filter. Dispose clears the DAL.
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
    public class SysruleBLL : BaseBusiness
    {
        private string MODULE_NAME= "____";

        //	【P_数据库操作对象】
        private SysruleDAL db = null;

		public SysruleBLL(Page page)
            : base(page)
        {
            db = new SysruleDAL(curDBOperater);
		}
        public SysruleBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            // Both constructors give the DAL curDBOperater, so the oper argument reaches it only
            // through the base.
            db = new SysruleDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Base cleanup comes first; since new hides the base method, a BaseBusiness-typed call
            // leaves db in place.
            base.Dispose();
            if (db != null)
            {
                // The CRUD methods use db unchecked, so they throw NullReferenceException once it
                // is null.
                db = null;
            }
        }


		/// <summary>
		///增加操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Add(Sysrule detail)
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
                // Rethrown, so the caller sees the exception and never the false set above.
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
		public bool Edit(Sysrule detail)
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
        public Sysrule Get(int Sid)
        {
            Sysrule  detail = null;
            //异常处理
            try
            {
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
            DBFieldList = "Sid,Name,Des";
            DBTable = "SysRule";

            // Filter is not assigned here; it keeps what the Query methods set.
            return base.CommonGetList();
        }



        public void QuerySid(int Sid)
        {
            // QuerySid(2) sets Filter to "Sid= 2".
            Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            // A blank or all-space Name is ignored; other names are used with their spaces kept.
            if (Name == null || Name.Trim() == "")
                return;
            Filter = "Name like '%" + Lib.StringUtils.ToSQL(Name) + "%'";
        }

        public void QueryDes(string Des)
        {
            if (Des == null || Des.Trim() == "")
                return;
            // Des gets a contains match, the ToSQL text framed by % signs.
            Filter = "Des like '%" + Lib.StringUtils.ToSQL(Des) + "%'";
        }




        #endregion




    }
}
