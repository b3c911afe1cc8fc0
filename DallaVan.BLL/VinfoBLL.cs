/*
 * Business wrapper for VInfo rows: Add, Edit, Delete and Get go to a VinfoDAL and return its
 * result unchanged, with exceptions passed on. The fifteen-column list is built by first calling
 * Query methods, each of which sets Filter from one value, and then GetList, which sets the VInfo
 * table and columns and calls CommonGetList. Text values get a contains match, ints are unquoted,
 * and Pubdate is a quoted timestamp. Dispose clears the DAL.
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
    public class VinfoBLL : BaseBusiness
    {

        //	【P_数据库操作对象】
        private VinfoDAL db = null;

		public VinfoBLL(Page page)
            : base(page)
        {
            db = new VinfoDAL(curDBOperater);
		}
        public VinfoBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            db = new VinfoDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // Hidden with new, so a BaseBusiness-typed call runs base.Dispose only and db stays
            // set.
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
		public bool Add(Vinfo detail)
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
                // The rethrow means false is returned only when db.Add reports it, never after a
                // failure.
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
		public bool Edit(Vinfo detail)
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
        public Vinfo Get(int Sid)
        {
            Vinfo  detail = null;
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
            DBFieldList = "Sid,Name,TypeSid,Content,SelType,AllowAnony,AllowSee,BeginDate,EndDate,IsAll,SendTo,SenderSid,IsAwoke,Pubdate,IsActive";
            DBTable = "VInfo";

            // Filter is left as the Query calls made it; only the table and the fifteen columns
            // are set.
            return base.CommonGetList();
        }



        /// <summary>
        /// Each Query method adds a condition to Filter, ANDed with the others. Ints go in unquoted.
        /// </summary>
        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {
            if (Name == null || Name.Trim() == "")
                return;
            Filter = "Name like '%" + Lib.StringUtils.ToSQL(Name) + "%'";
        }

        public void QueryTypeSid(int TypeSid)
        {
            Filter = "TypeSid= " + TypeSid;
        }

        public void QueryContent(string Content)
        {
            if (Content == null || Content.Trim() == "")
                return;
            Filter = "Content like '%" + Lib.StringUtils.ToSQL(Content) + "%'";
        }

        public void QuerySelType(int SelType)
        {
            // QuerySelType(1) sets Filter to "SelType= 1"; the other int flags below work the same
            // way.
            Filter = "SelType= " + SelType;
        }

        public void QueryAllowAnony(int AllowAnony)
        {
            Filter = "AllowAnony= " + AllowAnony;
        }

        public void QueryAllowSee(int AllowSee)
        {
            Filter = "AllowSee= " + AllowSee;
        }

        public void QueryBeginDate(string BeginDate)
        {
            // BeginDate is taken as a string, so it is matched as text with LIKE, not compared as
            // a date; blank input is skipped.
            if (BeginDate == null || BeginDate.Trim() == "")
                return;
            Filter = "BeginDate like '%" + Lib.StringUtils.ToSQL(BeginDate) + "%'";
        }

        public void QueryEndDate(string EndDate)
        {
            if (EndDate == null || EndDate.Trim() == "")
                return;
            // EndDate uses the same text LIKE match as BeginDate, with % on both sides.
            Filter = "EndDate like '%" + Lib.StringUtils.ToSQL(EndDate) + "%'";
        }

        public void QueryIsAll(int IsAll)
        {
            Filter = "IsAll= " + IsAll;
        }

        public void QuerySendTo(string SendTo)
        {
            if (SendTo == null || SendTo.Trim() == "")
                return;
            // SendTo is a contains match, so a short value can match several longer stored
            // entries.
            Filter = "SendTo like '%" + Lib.StringUtils.ToSQL(SendTo) + "%'";
        }

        public void QuerySenderSid(int SenderSid)
        {
            // QuerySenderSid(8) sets Filter to "SenderSid= 8".
            Filter = "SenderSid= " + SenderSid;
        }

        public void QueryIsAwoke(int IsAwoke)
        {
            Filter = "IsAwoke= " + IsAwoke;
        }

        public void QueryPubdate(DateTime Pubdate)
        {
            // Unlike BeginDate and EndDate, Pubdate takes a DateTime and is compared with =,
            // written in the "s" form yyyy-MM-ddTHH:mm:ss without fractions of a second.
            Filter = "Pubdate= '" + Pubdate.ToString("s") + "'";
        }

        public void QueryIsActive(int IsActive)
        {
            // QueryIsActive(0) still sets a condition, "IsActive= 0"; int queries have no skip
            // case, unlike the text ones.
            Filter = "IsActive= " + IsActive;
        }




        #endregion




    }
}
