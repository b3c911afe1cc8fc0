/*
 * Passes NetAction writes and single reads straight to a NetactionDAL and builds filtered
 * NetAction lists. Add, Edit and Delete return the DAL's bool, Get its object, and any exception
 * goes on to the caller. Query methods set Filter from one value each; GetList then assigns the
 * table and the four columns Sid, Name, Des, Type and calls CommonGetList. Dispose clears the DAL.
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
    public class NetactionBLL : BaseBusiness
    {

        //	【P_数据库操作对象】
        private NetactionDAL db = null;

		public NetactionBLL(Page page)
            : base(page)
        {
            db = new NetactionDAL(curDBOperater);
		}
        public NetactionBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            // With this constructor the given operator goes to the base, and the DAL is still
            // built from curDBOperater.
            db = new NetactionDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Hidden with new, not overridden: only a call through a NetactionBLL reference clears
            // db.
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
		public bool Add(Netaction detail)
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
                // Failures are rethrown, so false reaches the caller only from db.Add.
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
		public bool Edit(Netaction detail)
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
        public Netaction Get(int Sid)
        {
            Netaction  detail = null;
            //异常处理
            try
            {
                // Get returns db.Get's object as is, null included.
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
            DBFieldList = "Sid,Name,Des,Type";
            DBTable = "NetAction";

            // Filter is not touched here, so it carries whatever the Query methods set before.
            return base.CommonGetList();
        }



        /// <summary>
        /// The Filter assignment is ANDed with any earlier one. Ids go in unquoted.
        /// </summary>
        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            // Null, empty or all-space names return at once; non-blank names are used untrimmed.
            if (Name == null || Name.Trim() == "")
                return;
            Filter = "Name like '%" + Lib.StringUtils.ToSQL(Name) + "%'";
        }

        public void QueryDes(string Des)
        {
            if (Des == null || Des.Trim() == "")
                return;
            // Des is matched with % on both sides, a contains search.
            Filter = "Des like '%" + Lib.StringUtils.ToSQL(Des) + "%'";
        }

        public void QueryType(int Type)
        {
            // QueryType(2) sets Filter to "Type= 2".
            Filter = "Type= " + Type;
        }




        #endregion




    }
}
