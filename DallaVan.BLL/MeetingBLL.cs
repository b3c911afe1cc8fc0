/*
 * Wraps Meeting data access for a page. The constructors build a MeetingDAL from the inherited
 * curDBOperater, and Add, AddId, Edit, Delete and Get pass through to it, rethrowing any
 * exception. GetList sets the Meeting column list and table before calling the inherited
 * CommonGetList. Each Query method writes one condition into Filter: integer and date columns use
 * exact equality, and text columns, including the times, use a substring LIKE.
 */
using System;
using System.Web.UI;
using System.Data;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.DAL;
using DallaVan.Model;

namespace DallaVan.BLL
{
    /// <summary>
    /// Meeting业务类
    /// </summary>
    public class MeetingBLL : BaseBusiness
    {
        /// <summary>
        /// Created from curDBOperater by either constructor and nulled by Dispose, so the instance
        /// must not be used for CRUD after disposal.
        /// </summary>
        private DallaVan.DAL.MeetingDAL db = null;

        /// <summary>
        /// Meeting构造函数(创建数据库连接) 
        /// </summary>
        public MeetingBLL(Page page)
            : base(page)
        {
            db = new DallaVan.DAL.MeetingDAL(curDBOperater);
        }

        /// <summary>
        /// Meeting构造函数（重载:传入参数）
        /// </summary>
        public MeetingBLL(Page page, DBOperate oper)
            : base(page, oper)
        {
            // The DAL is built from the inherited curDBOperater after base(page, oper) has run,
            // not from oper directly.
            db = new DallaVan.DAL.MeetingDAL(curDBOperater);
        }
        public void Dispose()
        {
            base.Dispose();
            // Only the reference is cleared; the DAL gets no cleanup call of its own.
            if (db != null)
            {
                db = null;
            }
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Add(Meeting detail)
        {
            bool result = false;
            try
            {
                result = db.Add(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>新增记录Id</returns>
        public int AddId(Meeting detail)
        {
            // Starts at 0 and is replaced by whatever id db.AddId reports for the new row. Unlike
            // Add, AddId returns that number instead of a success flag.
            int result = 0;
            try
            {
                result = db.AddId(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="detail">实体对象</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Edit(Meeting detail)
        {
            bool result = false;
            try
            {
                result = db.Edit(detail);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 删除指定Meeting
        /// </summary>
        /// <param name="Sid">整型(必填)</param>
        /// <returns>boolean 成功为True,失败为false</returns>
        public bool Delete(int Sid)
        {
            bool result = false;
            try
            {
                // Sid is forwarded without a range check, so a non-positive value reaches the DAL
                // as is.
                result = db.Delete(Sid);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return result;
        }

        /// <summary>
        /// 获取指定Meeting对象
        /// </summary>
        /// <param name="Sid">整型(必填)</param>
        /// <returns>实体</returns>
        public Meeting Get(int Sid)
        {
            Meeting detail = null;
            try
            {
                // Returns the DAL's entity unchanged, which may be null.
                detail = db.Get(Sid);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
            }

            return detail;
        }

        /// <summary>
        /// 返回所有Meeting
        /// </summary>
        /// <returns>实体表</returns>
        public DataTable GetList()
        {
            // MeegtingLevel is spelled here exactly as in QueryMeegtingLevel. Both must match the
            // real column name, because the field list goes out as one literal string.
            DBFieldList = "Sid,Name,RoomSid,Attend,MeegtingLevel,Budget,FromTime,ToTime,Content,IsAwoke,IsApprove,IsComplete,UserSid,PubDate";
            DBTable = "Meeting";
            return CommonGetList();
        }

        /// <summary>
        /// 生成Sid设置
        /// </summary>
        public void QuerySid(int Sid)
        {
            Filter = "Sid= " + Sid;
        }

        /// <summary>
        /// 生成Name模糊设置
        /// </summary>
        public void QueryName(string Name)
        {
            if ((Name == null) || (Name.Trim() == ""))
            {
                return;
            }
            Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
        }

        /// <summary>
        /// 生成RoomSid设置
        /// </summary>
        public void QueryRoomSid(int RoomSid)
        {
            // Exact integer match: QueryRoomSid(4) yields "RoomSid= 4".
            Filter = "RoomSid= " + RoomSid;
        }

        /// <summary>
        /// 生成Attend模糊设置
        /// </summary>
        public void QueryAttend(string Attend)
        {
            if ((Attend == null) || (Attend.Trim() == ""))
            {
                return;
            }
            Filter = "Attend like '%" + StringUtils.ToSQL(Attend) + "%'";
        }

        /// <summary>
        /// 生成MeegtingLevel模糊设置
        /// </summary>
        public void QueryMeegtingLevel(string MeegtingLevel)
        {
            // Blank input returns without touching Filter, keeping any earlier condition.
            if ((MeegtingLevel == null) || (MeegtingLevel.Trim() == ""))
            {
                return;
            }
            Filter = "MeegtingLevel like '%" + StringUtils.ToSQL(MeegtingLevel) + "%'";
        }

        /// <summary>
        /// 生成Budget模糊设置
        /// </summary>
        public void QueryBudget(string Budget)
        {
            if ((Budget == null) || (Budget.Trim() == ""))
            {
                return;
            }
            // Budget is matched as text, so QueryBudget("50") also matches any stored value
            // containing 50, such as 150 or 500.
            Filter = "Budget like '%" + StringUtils.ToSQL(Budget) + "%'";
        }

        /// <summary>
        /// 生成FromTime模糊设置
        /// </summary>
        public void QueryFromTime(string FromTime)
        {
            if ((FromTime == null) || (FromTime.Trim() == ""))
            {
                return;
            }
            // FromTime is matched as a text substring, so the caller passes part of its stored
            // text form, such as a date fragment.
            Filter = "FromTime like '%" + StringUtils.ToSQL(FromTime) + "%'";
        }

        /// <summary>
        /// 生成ToTime模糊设置
        /// </summary>
        public void QueryToTime(string ToTime)
        {
            if ((ToTime == null) || (ToTime.Trim() == ""))
            {
                return;
            }
            Filter = "ToTime like '%" + StringUtils.ToSQL(ToTime) + "%'";
        }

        /// <summary>
        /// 生成Content模糊设置
        /// </summary>
        public void QueryContent(string Content)
        {
            if ((Content == null) || (Content.Trim() == ""))
            {
                return;
            }
            // Content uses the same escaped %value% contains match as the other text queries.
            Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
        }

        /// <summary>
        /// 生成IsAwoke设置
        /// </summary>
        public void QueryIsAwoke(int IsAwoke)
        {
            // Flag columns take an int and compare it exactly: QueryIsAwoke(1) yields "IsAwoke=
            // 1".
            Filter = "IsAwoke= " + IsAwoke;
        }

        /// <summary>
        /// 生成IsApprove设置
        /// </summary>
        public void QueryIsApprove(int IsApprove)
        {
            Filter = "IsApprove= " + IsApprove;
        }

        /// <summary>
        /// 生成IsComplete设置
        /// </summary>
        public void QueryIsComplete(int IsComplete)
        {
            // Same exact integer form as IsAwoke and IsApprove.
            Filter = "IsComplete= " + IsComplete;
        }

        /// <summary>
        /// 生成UserSid设置
        /// </summary>
        public void QueryUserSid(int UserSid)
        {
            Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// 生成PubDate设置
        /// </summary>
        public void QueryPubDate(DateTime PubDate)
        {
            // DateTime is turned into a quoted, culture-independent text literal for the exact-match
            // condition.
            Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }
    }
}
