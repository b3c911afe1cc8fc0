/*
 * Gives a page CRUD and list access to attachment rows. The constructors build a
 * BbsitemattachmentDAL on the base class's database operator, and Add, Edit, Delete and Get
 * forward to it and rethrow any DAL exception. To list rows, a Query method sets the base class's
 * Filter, then GetList names the BbsItemAttachment table and its three columns for CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class BbsitemattachmentBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.BbsitemattachmentDAL db = null;

        public BbsitemattachmentBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.BbsitemattachmentDAL(curDBOperater);
        }

        public BbsitemattachmentBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.BbsitemattachmentDAL(curDBOperater);
        }

        /// <summary>
        /// Hides rather than overrides the base Dispose, so a call through a BaseBusiness reference
        /// skips clearing db. Once db is null, every CRUD call fails with a NullReferenceException.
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
        public bool Add(Bbsitemattachment detail)
        {
            bool ret = false;
            try
            {
                // The DAL's flag is returned as is; a DAL exception skips the return and reaches
                // the caller.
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
        public bool Edit(Bbsitemattachment detail)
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
        public Bbsitemattachment Get(int Sid)
        {
            Bbsitemattachment detail = null;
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
            // Both values are set before CommonGetList is called, and CommonGetList returns the
            // rows as a DataTable.
            this.DBFieldList = "Sid,FileName,ItemSid";
            this.DBTable = "BbsItemAttachment";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryFileName(string FileName)
        {
            // Null, empty or all-blank text leaves Filter unchanged. Otherwise the text passes
            // through StringUtils.ToSQL and is wrapped in %, so any FileName containing it
            // matches.
            if (FileName != null && FileName.Trim() != "")
            {
                this.Filter = "FileName like '%" + StringUtils.ToSQL(FileName) + "%'";
            }
        }

        public void QueryItemSid(int ItemSid)
        {
            this.Filter = "ItemSid= " + ItemSid;
        }
        #endregion
    }
}
