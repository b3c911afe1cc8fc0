/*
 * Wraps DutyDAL for one Duty row at a time (add, edit, delete, fetch by Sid) and builds filtered
 * Duty lists. Results and exceptions from the DAL reach the caller unchanged. For a list, call the
 * Query methods first to set Filter, then GetList, which fixes the table to Duty and the columns
 * to Sid, Name, Des and DepartSid before calling CommonGetList.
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
    public class DutyBLL : BaseBusiness
    {
        private string MODULE_NAME= "____";

        //	【P_数据库操作对象】
        private DutyDAL db = null;

		public DutyBLL(Page page)
            : base(page)
        {
            db = new DutyDAL(curDBOperater);
		}
        public DutyBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            // The oper argument reaches the DAL only through the base constructor and
            // curDBOperater.
            db = new DutyDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Since this hides Dispose with new, code holding the object as BaseBusiness calls
            // only base.Dispose and keeps db.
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
		public bool Add(Duty detail)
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
                // Rethrowing means a failed insert ends in an exception, never in the false set at
                // the top.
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
		public bool Edit(Duty detail)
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
        public Duty Get(int Sid)
        {
            Duty  detail = null;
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
            DBFieldList = "Sid,Name,Des,DepartSid";
            DBTable = "Duty";

            // The table and columns are assigned before CommonGetList; Filter is left as the Query
            // methods set it.
            return base.CommonGetList();
        }



        /// <summary>
        /// Adds a condition to Filter, ANDed with any earlier one. The int goes in unquoted.
        /// </summary>
        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            // A null, empty or all-space Name leaves Filter untouched, so an earlier condition is
            // not cleared.
            if (Name == null || Name.Trim() == "")
                return;
            Filter = "Name like '%" + Lib.StringUtils.ToSQL(Name) + "%'";
        }

        public void QueryDes(string Des)
        {
            if (Des == null || Des.Trim() == "")
                return;
            // Des gets a contains match: the ToSQL output between % signs inside quotes.
            Filter = "Des like '%" + Lib.StringUtils.ToSQL(Des) + "%'";
        }

        public void QueryDepartSid(int DepartSid)
        {
            // QueryDepartSid(4) sets Filter to "DepartSid= 4".
            Filter = "DepartSid= " + DepartSid;
        }




        #endregion




    }
}
