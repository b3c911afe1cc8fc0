/*
 * Provides record and list access for the VItemDetail table, whose rows carry an item, a user, an
 * IP string and a timestamp. A VitemdetailDAL built from the inherited curDBOperater handles Add,
 * Edit, Delete and Get, and its result comes straight back. List criteria are assigned to the
 * inherited Filter: equality for the Sid columns, a substring pattern for UserIp and an exact
 * timestamp for PubDate. GetList then names the columns and table and calls CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// VitemdetailBLL 的摘要说明
    /// </summary>
    public class VitemdetailBLL : BaseBusiness
    {
        /// <summary>
        /// The DAL every record method relies on. It is assigned in the constructors and nulled in
        /// Dispose.
        /// </summary>
        VitemdetailDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public VitemdetailBLL(System.Web.UI.Page page)
            : base(page)
        {
            // At this point the base constructor has run, so curDBOperater holds what it set.
            db = new VitemdetailDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public VitemdetailBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            db = new VitemdetailDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // After this, calling Add, Edit, Delete or Get throws NullReferenceException.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Vitemdetail detail)
        {
            bool ret = false;
            try
            {

                // The returned bool is the DAL's, unchanged; exceptions propagate to the caller.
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
        /// 修改
        /// </summary>
        public bool Edit(Vitemdetail detail)
        {
            bool ret = false;
            try
            {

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

        public Vitemdetail Get(int Sid)
        {
            Vitemdetail ret;
            try
            {
                // For a Sid with no row, the caller gets whatever VitemdetailDAL.Get returns.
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
            // GetList uses these columns and the table together with all Filter conditions set.
            base.DBFieldList = "Sid,ItemSid,UserSid,UserIp,PubDate";
            base.DBTable = "VItemDetail";
            // The base receives the columns and table only through the properties set above,
            // because CommonGetList takes no arguments.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // There is no skip case, so QuerySid(0) still assigns "Sid= 0".
            base.Filter = "Sid= " + Sid;
        }

        public void QueryItemSid(int ItemSid)
        {
            // ANDed with any earlier filter. Several fields can be filtered at once through these
            // methods.
            base.Filter = "ItemSid= " + ItemSid;
        }

        public void QueryUserSid(int UserSid)
        {
            // Selects the rows of one user by exact match, for example "UserSid= 12".
            base.Filter = "UserSid= " + UserSid;
        }

        public void QueryUserIp(string UserIp)
        {

            // A partial address works as a prefix or fragment: "10.0" gives "UserIp like
            // '%10.0%'". Blank input is ignored.
            if (!(UserIp == null || UserIp.Trim() == ""))
            {
                base.Filter = "UserIp like '%" + StringUtils.ToSQL(UserIp) + "%'";
            }
        }

        /// <summary>
        /// The literal is written to whole seconds, so fractional parts of PubDate do not appear in
        /// it.
        /// </summary>
        public void QueryPubDate(DateTime PubDate)
        {
            base.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }


    }
}
