/*
 * Gives pages Add, Edit, Delete, Get and filtered listing for AddressType rows by forwarding to an
 * AddresstypeDAL built on the inherited curDBOperater. The CRUD methods return what the DAL
 * returned and let any exception pass on to the caller. Listing takes two steps: the Query methods
 * set Filter, then GetList names the table and columns and calls CommonGetList. After Dispose the
 * DAL reference is gone.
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
    public class AddresstypeBLL : BaseBusiness
    {

        //	【P_数据库操作对象】
        private AddresstypeDAL db = null;

		public AddresstypeBLL(Page page)
            : base(page)
        {
            db = new AddresstypeDAL(curDBOperater);
		}
        public AddresstypeBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            db = new AddresstypeDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Marked new, this hides rather than overrides the base Dispose, so a call through a
            // BaseBusiness reference runs only base.Dispose and keeps db.
            base.Dispose();
            if (db != null)
            {
                // Every CRUD method calls db without a null check, so any of them throws
                // NullReferenceException after this.
                db = null;
            }
        }


		/// <summary>
		///增加操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Add(Addresstype detail)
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
                // The catch only rethrows, so on a DAL failure the caller gets the exception and
                // the false above is never returned.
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
		public bool Edit(Addresstype detail)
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
        public Addresstype Get(int Sid)
        {
            Addresstype  detail = null;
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
            // GetList sets only these two values and never touches Filter, so Query calls made
            // before it are still in place when it runs.
            DBFieldList = "Sid,Name,Type,UserSid";
            DBTable = "AddressType";

            return base.CommonGetList();
        }



        /// <summary>
        /// Adds a condition to Filter, ANDed with any earlier one. The int goes in unquoted.
        /// </summary>
        public void QuerySid(int Sid)
        {
            // QuerySid(7) sets Filter to "Sid= 7".
            Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            // Null, empty or all-space input returns with Filter untouched; otherwise the
            // untrimmed value is used, since only a trimmed copy is tested.
            if (Name == null || Name.Trim() == "")
                return;
            Filter = "Name like '%" + Lib.StringUtils.ToSQL(Name) + "%'";
        }

        public void QueryType(int Type)
        {
            Filter = "Type= " + Type;
        }

        public void QueryUserSid(int UserSid)
        {
            Filter = "UserSid= " + UserSid;
        }




        #endregion




    }
}
