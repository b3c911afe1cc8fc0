/*
 * Gives a page access to stored phrase rows. A MobilephraseDAL built on the base class's database
 * operator does Add, Edit, Delete and Get, and every DAL exception is rethrown to the caller.
 * GetList reads the Sid, Content and CreateTime columns of the MobilePhrase table through
 * CommonGetList, under whatever Filter a Query method has set.
 */
using System;
using System.Data;
using DallaVan.Model;
using DallaVan.Lib;

namespace DallaVan.BLL
{
    public class MobilephraseBLL : BaseBusiness
    {
        //DAL接口对象定义
        private DallaVan.DAL.MobilephraseDAL db = null;

        public MobilephraseBLL(System.Web.UI.Page page)
            : base(page)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.MobilephraseDAL(curDBOperater);
        }

        /// <summary>
        /// The second overload differs only in handing a DBOperate to the base constructor.
        /// </summary>
        public MobilephraseBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            //初始化DAL接口
            db = new DallaVan.DAL.MobilephraseDAL(curDBOperater);
        }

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
        public bool Add(Mobilephrase detail)
        {
            bool ret = false;
            try
            {
                // A DAL exception is caught and the same exception object is thrown again, so the
                // caller sees it and ret is never returned.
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
        public bool Edit(Mobilephrase detail)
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
        public Mobilephrase Get(int Sid)
        {
            Mobilephrase detail = null;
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
            this.DBFieldList = "Sid,Content,CreateTime";
            this.DBTable = "MobilePhrase";
            return CommonGetList();
        }

        public void QuerySid(int Sid)
        {
            this.Filter = "Sid= " + Sid;
        }

        public void QueryContent(string Content)
        {
            // Filter is set only when Content has a non-blank character; the text passes through
            // StringUtils.ToSQL and sits between % signs.
            if (Content != null && Content.Trim() != "")
            {
                this.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryCreateTime(DateTime CreateTime)
        {
            // No culture is given here, so the ':' in the pattern is replaced by the current
            // culture's time separator. The value is compared for exact equality to the second.
            this.Filter = "CreateTime= '" + CreateTime.ToString("yyyy-MM-dd HH:mm:ss") + "'";
        }
        #endregion
    }
}
