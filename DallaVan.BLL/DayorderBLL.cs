/*
 * Gives pages business-level access to the DayOrder table. Add, Edit, Delete and Get hand each
 * call straight to a DayorderDAL, which is built on the database operator the base class prepared,
 * and return its result or let its exception through. Listing goes through the base class instead.
 * The Query methods assign conditions to the inherited Filter, and GetList names the table and
 * columns and then calls CommonGetList. GetList never touches Filter, so Query calls made before
 * it are still in place when the list is read.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class DayorderBLL:BaseBusiness
	{
		private DayorderDAL db=null;
		public DayorderBLL(Page page)
			:base(page)
		{
			// The base constructor has already run at this point, so curDBOperater is ready when
			// it is handed to the DAL.
			db=new DayorderDAL(this.curDBOperater);
		}
		public DayorderBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new DayorderDAL(this.curDBOperater);
		}
		/// <summary>
		/// Declared with new, so it hides the base Dispose rather than overriding it. A call made
		/// through a BaseBusiness reference runs only the base version and leaves db set.
		/// </summary>
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		/// <summary>
		/// Returns exactly what DayorderDAL.Add returns. The false start value is never what gets
		/// returned, because a failure leaves through the rethrow instead.
		/// </summary>
		public bool Add(Dayorder detail)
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
		public bool Edit(Dayorder detail)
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
		public Dayorder Get(int Sid)
		{
			Dayorder detail=null;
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
			// Both base fields are set on every call, before CommonGetList runs. A column left out
			// of this list is not in the returned DataTable.
			this.DBFieldList="Sid,OrderDay,OrderTime,Title,Content,UserSid,IsAwoke,PubDate,IsRead,IsComplete";
			this.DBTable="DayOrder";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter, so combining two of them requires both.
			this.Filter="Sid= "+ Sid;
		}
		public void QueryOrderDay(DateTime OrderDay)
		{
			// The date is turned into quoted sortable text ("s" format), which does not
			// depend on the current culture.
			this.Filter="OrderDay= '"+ OrderDay.ToString("s")+"'";
		}
		public void QueryOrderTime(string OrderTime)
		{
			// Null, empty or blank input such as QueryOrderTime("   ") leaves Filter as it was.
			if(OrderTime!=null && OrderTime.Trim()!="")
			{
				// The text passes through StringUtils.ToSQL and is wrapped in % signs, so LIKE
				// matches it anywhere in the column.
				this.Filter="OrderTime like '%"+StringUtils.ToSQL(OrderTime)+"%'";
			}
		}
		public void QueryTitle(string Title)
		{
			if(Title!=null && Title.Trim()!="")
			{
				this.Filter="Title like '%"+StringUtils.ToSQL(Title)+"%'";
			}
		}
		public void QueryContent(string Content)
		{
			if(Content!=null && Content.Trim()!="")
			{
				this.Filter="Content like '%"+StringUtils.ToSQL(Content)+"%'";
			}
		}
		public void QueryUserSid(int UserSid)
		{
			// QueryUserSid(12) assigns "UserSid= 12" to Filter.
			this.Filter="UserSid= "+ UserSid;
		}
		public void QueryIsAwoke(int IsAwoke)
		{
			this.Filter="IsAwoke= "+ IsAwoke;
		}
		public void QueryPubDate(DateTime PubDate)
		{
			// The "s" pattern yyyy-MM-ddTHH:mm:ss carries no milliseconds, so the compared text
			// holds whole seconds only.
			this.Filter="PubDate= '"+ PubDate.ToString("s")+"'";
		}
		public void QueryIsRead(int IsRead)
		{
			this.Filter="IsRead= "+ IsRead;
		}
		public void QueryIsComplete(int IsComplete)
		{
			this.Filter="IsComplete= "+ IsComplete;
		}
	}
}
