/*
 * Provides record and list access for the NetBoardmaster table, whose rows link a board to a user
 * with master, online and last-chat values. Single-record calls go to a NetboardmasterDAL created
 * from the inherited curDBOperater and return its result unchanged. The Query methods assign
 * equality conditions to the inherited Filter. GetList then sets the six columns and the table
 * name and calls the base CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// NetboardmasterBLL 的摘要说明
    /// </summary>
    public class NetboardmasterBLL : BaseBusiness
    {
        /// <summary>
        /// Shared by Add, Edit, Delete and Get. It is set only in the constructors and cleared only
        /// in Dispose.
        /// </summary>
        NetboardmasterDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public NetboardmasterBLL(System.Web.UI.Page page)
            : base(page)
        {
            db = new NetboardmasterDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public NetboardmasterBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // The DBOperate passed here goes to the base constructor, and the DAL is then built
            // from the resulting curDBOperater.
            db = new NetboardmasterDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // The base is disposed before the reference is dropped. Calls made afterwards throw
            // NullReferenceException on db.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Netboardmaster detail)
        {
            bool ret = false;
            try
            {

                // No validation of detail happens at this layer; the DAL decides what counts as
                // success.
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
        public bool Edit(Netboardmaster detail)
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
                // Returns the DAL's verdict on the delete; an unknown Sid is handled by the DAL,
                // not here.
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

        public Netboardmaster Get(int Sid)
        {
            Netboardmaster ret;
            try
            {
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
            // GetList returns these columns, narrowed by all the Filter conditions that were set.
            base.DBFieldList = "Sid,BoardSid,UserSid,IsMaster,IsOnline,LastChatSid";
            base.DBTable = "NetBoardmaster";
            // Column and table names are handed over through base properties, because
            // CommonGetList takes no parameters.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Every criterion in this class is an integer equality with no skip case, so even 0 or
            // -1 becomes a condition such as "Sid= -1".
            base.Filter = "Sid= " + Sid;
        }

        public void QueryBoardSid(int BoardSid)
        {
            // ANDed with any earlier filter. Board and user criteria can be combined through
            // these methods.
            base.Filter = "BoardSid= " + BoardSid;
        }

        public void QueryUserSid(int UserSid)
        {
            base.Filter = "UserSid= " + UserSid;
        }

        public void QueryIsMaster(int IsMaster)
        {
            // The flag goes into the condition as a number: QueryIsMaster(1) assigns "IsMaster=
            // 1".
            base.Filter = "IsMaster= " + IsMaster;
        }

        public void QueryIsOnline(int IsOnline)
        {
            base.Filter = "IsOnline= " + IsOnline;
        }

        public void QueryLastChatSid(int LastChatSid)
        {
            // LastChatSid is compared for exact equality, for example "LastChatSid= 42".
            base.Filter = "LastChatSid= " + LastChatSid;
        }


    }
}
