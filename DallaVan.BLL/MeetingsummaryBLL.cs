/*
 * Business layer for MeetingSummary rows: Add, Edit, Delete and Get forward to a MeetingsummaryDAL
 * on the inherited curDBOperater and pass back its result or exception. Query methods turn one
 * column value each into a Filter condition, text by contains match, ids unquoted and PubDate as a
 * quoted timestamp; GetList then sets the MeetingSummary table and its six columns and calls
 * CommonGetList. Dispose drops the DAL.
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
    public class MeetingsummaryBLL : BaseBusiness
    {

        //	【P_数据库操作对象】
        private MeetingsummaryDAL db = null;

		public MeetingsummaryBLL(Page page)
            : base(page)
        {
            db = new MeetingsummaryDAL(curDBOperater);
		}
        public MeetingsummaryBLL(Page page,Lib.DBOperate oper)
            : base(page,oper)
        {
            db = new MeetingsummaryDAL(curDBOperater);
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        new public void Dispose()
        {
            // base.Dispose runs before db is cleared; as a new method it is not reached through a
            // base-class reference.
            base.Dispose();
            if (db != null)
            {
                // Any CRUD call after this throws NullReferenceException.
                db = null;
            }
        }


		/// <summary>
		///增加操作
		/// </summary>
		/// <param name="detail"></param>
		/// <returns></returns>
		public bool Add(Meetingsummary detail)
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
                // The rethrow passes a DAL failure on; false is returned only when db.Add itself
                // gives false.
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
		public bool Edit(Meetingsummary detail)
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
        public Meetingsummary Get(int Sid)
        {
            Meetingsummary  detail = null;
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
            DBFieldList = "Sid,MeetingSid,Title,Content,UserSid,PubDate";
            DBTable = "MeetingSummary";

            // Filter is left as set by the Query calls; only columns and table are assigned here.
            return base.CommonGetList();
        }



        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        public void QueryMeetingSid(int MeetingSid)
        {
            // QueryMeetingSid(12) sets Filter to "MeetingSid= 12".
            Filter = "MeetingSid= " + MeetingSid;
        }

        public void QueryTitle(string Title)
        {
            // Blank or whitespace-only titles are skipped, so Filter keeps any earlier value.
            if (Title == null || Title.Trim() == "")
                return;
            Filter = "Title like '%" + Lib.StringUtils.ToSQL(Title) + "%'";
        }

        public void QueryContent(string Content)
        {
            if (Content == null || Content.Trim() == "")
                return;
            // Content is wrapped in % signs, so a row matches when the ToSQL text appears anywhere
            // in it.
            Filter = "Content like '%" + Lib.StringUtils.ToSQL(Content) + "%'";
        }

        public void QueryUserSid(int UserSid)
        {
            Filter = "UserSid= " + UserSid;
        }

        public void QueryPubDate(DateTime PubDate)
        {
            // The "s" format gives yyyy-MM-ddTHH:mm:ss with no fraction of a second or time zone,
            // so the quoted literal carries whole seconds only.
            Filter = "PubDate= '" + PubDate.ToString("s") + "'";
        }




        #endregion




    }
}
