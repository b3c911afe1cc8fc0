using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类WorkattendnBLL 的摘要说明。
	/// </summary>
	public class WorkattendnBLL : BaseBusiness
	{
		/// <summary>
		/// Built from the base class operator after the base constructor has run.
		/// </summary>
		WorkattendnDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public WorkattendnBLL(System.Web.UI.Page page):base(page)
		{
			db = new WorkattendnDAL(curDBOperater);
		}
		/// <summary>
		/// Uses the supplied operator, shared with the caller.
		/// </summary>
		public WorkattendnBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new WorkattendnDAL(curDBOperater);
		}

		/// <summary>
		/// 释放资源
		/// </summary>
		public void Dispose()
		{
			// The base class is released first, then the reference is dropped.
			base.Dispose();
			if (db != null)
				db = null;
		}					
		
		/// <summary>
		/// 添加记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Add(Model.Workattendn detail)
		{
			// False only reflects the data object. Errors propagate to the caller.
			bool ret = false;
			try
			{	
				ret = db.Add(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="detail">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Edit(Model.Workattendn detail)
		{
			bool ret = false;
			try
			{	
				ret = db.Edit(detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// 删除记录
		/// </summary>
		/// <param name="Sid">所指定的记录</param>
		/// <returns>成功返回true,失败返回false</returns>
		public bool Delete(int Sid)
		{
			bool ret = false;
			try
			{	
				ret = db.Delete(Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

		/// <summary>
		/// 获取记录
		/// </summary>
        /// <param name="Sid">所指定的记录</param>
        /// <returns>成功返回记录实体,失败返回null</returns>
		public Model.Workattendn Get(int Sid)
		{
			// Null when no attendance row has this Sid.
			Model.Workattendn ret = null;
			try
			{	
				ret = db.Get(Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return ret;
		}

	
		/// <summary>
		/// 获取记录集合 
		/// </summary>
		public DataTable GetList()
		{		
			// One row per date holds six numbered slots, each with a time, a memo and a status,
			// plus UserSid. The field list must be set before CommonGetList.
			DBFieldList = "Sid,WorkDate,AttendTime1,AttendMemo1,AttendStatus1,AttendTime2,AttendMemo2,AttendStatus2,AttendTime3,AttendMemo3,AttendStatus3,AttendTime4,AttendMemo4,AttendStatus4,AttendTime5,AttendMemo5,AttendStatus5,AttendTime6,AttendMemo6,AttendStatus6,UserSid";
			DBTable = "Workattendn";
			return base.CommonGetList();
		}
		
				
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Sid">所指定的记录</param>
		public void QuerySid(int Sid)
		{
			this.Filter = "Sid= "+Sid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="WorkDate">所指定的记录</param>
		public void QueryWorkDate(DateTime WorkDate)
		{
			this.Filter = "WorkDate= '"+WorkDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendTime1">所指定的记录</param>
		public void QueryAttendTime1(string AttendTime1)
		{
			// The time is matched as text with a contains pattern. For example, "08:" matches
			// "08:30". Blank input adds nothing and keeps the earlier Filter.
			if ((AttendTime1 != null) && (AttendTime1.Trim() != ""))
				this.Filter = "AttendTime1 like '%"+StringUtils.ToSQL(AttendTime1)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendMemo1">所指定的记录</param>
		public void QueryAttendMemo1(string AttendMemo1)
		{
			// A contains-match on the memo text. Null or blank input sets no condition.
			if ((AttendMemo1 != null) && (AttendMemo1.Trim() != ""))
				this.Filter = "AttendMemo1 like '%"+StringUtils.ToSQL(AttendMemo1)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendStatus1">所指定的记录</param>
		public void QueryAttendStatus1(int AttendStatus1)
		{
			// Always applied, including 0.
			this.Filter = "AttendStatus1= "+AttendStatus1;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendTime2">所指定的记录</param>
		public void QueryAttendTime2(string AttendTime2)
		{
			// Same text contains-match as slot 1, applied to slot 2.
			if ((AttendTime2 != null) && (AttendTime2.Trim() != ""))
				this.Filter = "AttendTime2 like '%"+StringUtils.ToSQL(AttendTime2)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendMemo2">所指定的记录</param>
		public void QueryAttendMemo2(string AttendMemo2)
		{
			// Blank input leaves Filter unchanged.
			if ((AttendMemo2 != null) && (AttendMemo2.Trim() != ""))
				this.Filter = "AttendMemo2 like '%"+StringUtils.ToSQL(AttendMemo2)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendStatus2">所指定的记录</param>
		public void QueryAttendStatus2(int AttendStatus2)
		{
			// Exact integer match, e.g. "AttendStatus2= 1".
			this.Filter = "AttendStatus2= "+AttendStatus2;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendTime3">所指定的记录</param>
		public void QueryAttendTime3(string AttendTime3)
		{
			// Text contains-match on the slot 3 time.
			if ((AttendTime3 != null) && (AttendTime3.Trim() != ""))
				this.Filter = "AttendTime3 like '%"+StringUtils.ToSQL(AttendTime3)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendMemo3">所指定的记录</param>
		public void QueryAttendMemo3(string AttendMemo3)
		{
			// Blank input sets no condition.
			if ((AttendMemo3 != null) && (AttendMemo3.Trim() != ""))
				this.Filter = "AttendMemo3 like '%"+StringUtils.ToSQL(AttendMemo3)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendStatus3">所指定的记录</param>
		public void QueryAttendStatus3(int AttendStatus3)
		{
			// Always applied, including 0.
			this.Filter = "AttendStatus3= "+AttendStatus3;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendTime4">所指定的记录</param>
		public void QueryAttendTime4(string AttendTime4)
		{
			// Text contains-match on the slot 4 time.
			if ((AttendTime4 != null) && (AttendTime4.Trim() != ""))
				this.Filter = "AttendTime4 like '%"+StringUtils.ToSQL(AttendTime4)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendMemo4">所指定的记录</param>
		public void QueryAttendMemo4(string AttendMemo4)
		{
			// Blank input sets no condition.
			if ((AttendMemo4 != null) && (AttendMemo4.Trim() != ""))
				this.Filter = "AttendMemo4 like '%"+StringUtils.ToSQL(AttendMemo4)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendStatus4">所指定的记录</param>
		public void QueryAttendStatus4(int AttendStatus4)
		{
			// Exact integer match, always applied.
			this.Filter = "AttendStatus4= "+AttendStatus4;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendTime5">所指定的记录</param>
		public void QueryAttendTime5(string AttendTime5)
		{
			// Text contains-match on the slot 5 time.
			if ((AttendTime5 != null) && (AttendTime5.Trim() != ""))
				this.Filter = "AttendTime5 like '%"+StringUtils.ToSQL(AttendTime5)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendMemo5">所指定的记录</param>
		public void QueryAttendMemo5(string AttendMemo5)
		{
			// Blank input sets no condition.
			if ((AttendMemo5 != null) && (AttendMemo5.Trim() != ""))
				this.Filter = "AttendMemo5 like '%"+StringUtils.ToSQL(AttendMemo5)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendStatus5">所指定的记录</param>
		public void QueryAttendStatus5(int AttendStatus5)
		{
			// Exact integer match, always applied.
			this.Filter = "AttendStatus5= "+AttendStatus5;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendTime6">所指定的记录</param>
		public void QueryAttendTime6(string AttendTime6)
		{
			// Text contains-match on the slot 6 time.
			if ((AttendTime6 != null) && (AttendTime6.Trim() != ""))
				this.Filter = "AttendTime6 like '%"+StringUtils.ToSQL(AttendTime6)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendMemo6">所指定的记录</param>
		public void QueryAttendMemo6(string AttendMemo6)
		{
			// Blank input sets no condition.
			if ((AttendMemo6 != null) && (AttendMemo6.Trim() != ""))
				this.Filter = "AttendMemo6 like '%"+StringUtils.ToSQL(AttendMemo6)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AttendStatus6">所指定的记录</param>
		public void QueryAttendStatus6(int AttendStatus6)
		{
			// Exact integer match, always applied.
			this.Filter = "AttendStatus6= "+AttendStatus6;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="UserSid">所指定的记录</param>
		public void QueryUserSid(int UserSid)
		{
			// Each Query method assigns Filter. How this combines with an earlier condition
			// depends on the Filter setter in BaseBusiness.
			this.Filter = "UserSid= "+UserSid;
		}
		
	}
}
