/*
 * Forwards Add, Edit, Delete and Get for BbsBoard rows to a BbsboardDAL and returns its results
 * unchanged, with exceptions passed on to the caller. The Query methods each set Filter from one
 * column value, and GetList then names the BbsBoard table and its five columns before handing off
 * to the inherited CommonGetList. Dispose clears the DAL, ending use of the CRUD methods.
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
    public class BbsboardBLL : BaseBusiness
    {

        //	【P_数据库操作对象】
        private BbsboardDAL db = null;

		public BbsboardBLL(Page page)
            : base(page)
        {
            db = new BbsboardDAL(curDBOperater);
		}
        public BbsboardBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            // Both constructors build the DAL on curDBOperater, not on the oper argument, so it
            // uses whatever the inherited field holds after base(page, oper).
            db = new BbsboardDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Base cleanup runs first; because it is hidden with new, this method is skipped when
            // called through a base-class reference.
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
		public bool Add(Bbsboard detail)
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
                // Rethrown as is, so the method never returns false because of an exception; false
                // comes only from db.Add.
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
		public bool Edit(Bbsboard detail)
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
        public Bbsboard Get(int Sid)
        {
            Bbsboard  detail = null;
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
            DBFieldList = "Sid,Name,Des,CatalogSid,Type";
            DBTable = "BbsBoard";

            // Filter is not set or cleared here; only the column list and table change before the
            // call.
            return base.CommonGetList();
        }



        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            // Blank or whitespace-only text is ignored, leaving any earlier Filter in place;
            // non-blank text is used with its spaces intact.
            if (Name == null || Name.Trim() == "")
                return;
            Filter = "Name like '%" + Lib.StringUtils.ToSQL(Name) + "%'";
        }

        public void QueryDes(string Des)
        {
            if (Des == null || Des.Trim() == "")
                return;
            // Des is matched by containment, the ToSQL result wrapped in % signs and quotes.
            Filter = "Des like '%" + Lib.StringUtils.ToSQL(Des) + "%'";
        }

        public void QueryCatalogSid(int CatalogSid)
        {
            // QueryCatalogSid(3) sets Filter to "CatalogSid= 3", unquoted, as for each int query
            // here.
            Filter = "CatalogSid= " + CatalogSid;
        }

        public void QueryType(int Type)
        {
            Filter = "Type= " + Type;
        }




        #endregion




    }
}
