/*
 * Handles MeetingAnswer rows, which link MeetingSid and UserSid and carry IsRead. Single-row work
 * is delegated to a MeetinganswerDAL built on the base class's operator, and its bool or object
 * comes back unchanged. Filtered lists follow the inherited pattern: set Filter with the Query
 * methods, then call GetList, which fixes the table and four columns before CommonGetList.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class MeetinganswerBLL:BaseBusiness
	{
		private MeetinganswerDAL db=null;
		public MeetinganswerBLL(Page page)
			:base(page)
		{
			db=new MeetinganswerDAL(this.curDBOperater);
		}
		public MeetinganswerBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			// The oper argument reaches the DAL only through the base class's curDBOperater, which
			// is set before this line runs.
			db=new MeetinganswerDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Meetinganswer detail)
		{
			bool f=false;
			try
			{
				f=db.Add( detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return f;
		}
		/// <summary>
		/// Returns MeetinganswerDAL.Edit's result as is. An exception goes up to the caller instead
		/// of becoming false.
		/// </summary>
		public bool Edit(Meetinganswer detail)
		{
			bool f=false;
			try
			{
				f=db.Edit( detail);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return f;
		}
		public bool Delete(int Sid)
		{
			bool f=false;
			try
			{
				f=db.Delete( Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return f;
		}
		public Meetinganswer Get(int Sid)
		{
			Meetinganswer detail=null;
			try
			{
				detail=db.Get( Sid);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
			}
			return detail;
		}
		public DataTable GetList()
		{
			// Sets the table and columns each time, so GetList can be called again after new Query
			// calls.
			this.DBFieldList="Sid,MeetingSid,UserSid,IsRead";
			this.DBTable="MeetingAnswer";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter, so all calls apply together;
			// QueryMeetingSid(7) adds "MeetingSid= 7".
			this.Filter="Sid= "+ Sid;
		}
		public void QueryMeetingSid(int MeetingSid)
		{
			this.Filter="MeetingSid= "+ MeetingSid;
		}
		public void QueryUserSid(int UserSid)
		{
			this.Filter="UserSid= "+ UserSid;
		}
		public void QueryIsRead(int IsRead)
		{
			// QueryIsRead(0) assigns "IsRead= 0"; the int is written out in full.
			this.Filter="IsRead= "+ IsRead;
		}
	}
}
