/*
 * Wraps PerdirectoryDAL so a page can add, edit, delete, fetch and list PerDirectory rows, and the
 * DAL shares the database operator that BaseBusiness holds. Listing takes two calls: a Query
 * method sets the base class's Filter, and GetList passes the table and its five columns to
 * CommonGetList. Exceptions from the DAL are rethrown to the caller.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class PerdirectoryBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.PerdirectoryDAL db = null;

        public PerdirectoryBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.PerdirectoryDAL(curDBOperater);
        }

        public PerdirectoryBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.PerdirectoryDAL(curDBOperater);
        }

        /// <summary>
        /// Marked new, so only a call through a PerdirectoryBLL reference clears db; the base
        /// Dispose runs first.
        /// </summary>
        public new void Dispose()
        {
            base.Dispose();
            if (db != null)
            {
                db = null;
            }
        }

        #region  自定义方法 
                       
        //添加新明细
        public bool Add(Perdirectory detail)
        {
            bool ret = false;
            try
            {
                ret = db.Add(detail);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return ret;
        }
        
        //编辑明细
        public bool Edit(Perdirectory detail)
        {
            bool ret = false;
            try
            {
                ret = db.Edit(detail);                
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return ret;
        }
        
        //按主键删除明细
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                // Passes the key straight to the DAL; what a missing Sid returns is decided by
                // PerdirectoryDAL.
                ret = db.Delete(Sid);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return ret;
        }
        
        //获取指定ID明细
        public Perdirectory Get(int Sid)
        {
            Perdirectory detail = null;
            try
            {
                detail = db.Get(Sid);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
            }
            return detail;
        }
        
        public DataTable GetList()
        {
            // GetList takes no arguments, so narrowing the rows is done beforehand through the
            // Query methods.
            this.DBFieldList = "Sid,Name,Des,Dparent,Psid";
            this.DBTable = "PerDirectory";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            if (Name != null && Name.Trim() != "")
            {
                // A blank or null Name leaves Filter as it was. Otherwise Filter becomes a LIKE
                // condition matching any Name that contains the ToSQL-processed text.
                this.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
            }
        }

        public void QueryDes(string Des)
        {
            if (Des != null && Des.Trim() != "")
            {
                this.Filter = "Des like '%" + StringUtils.ToSQL(Des) + "%'";
            }
        }

        public void QueryDparent(int Dparent)
        {
            // Integer keys are appended directly, so QueryDparent(0) sets Filter to "Dparent= 0".
            this.Filter = "Dparent= " + Dparent;
        }

        public void QueryPsid(int Psid)
        {
            this.Filter = "Psid= " + Psid;
        }
        #endregion
    }
}
