/*
 * Wraps the EmailAttachment table for pages. The single-row calls Add, Edit, Delete and Get go
 * through an EmailattachmentDAL that works on the base class's database operator. The list calls
 * go through the base class's Filter, DBFieldList, DBTable and CommonGetList. To get a filtered
 * list, call the Query methods first and GetList afterwards, because GetList sets only the table
 * and columns.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class EmailattachmentBLL:BaseBusiness
	{
		private string MODULE_NAME="____";
		/// <summary>
		/// Created in each constructor and set back to null by Dispose, so no data call works after
		/// Dispose.
		/// </summary>
		private EmailattachmentDAL db=null;
		public EmailattachmentBLL(Page page)
			:base(page)
		{
			db=new EmailattachmentDAL(this.curDBOperater);
		}
		/// <summary>
		/// The operator passed here goes to the base constructor first. The DAL then gets whatever
		/// curDBOperater the base ended up with.
		/// </summary>
		public EmailattachmentBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new EmailattachmentDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		/// <summary>
		/// Any exception from EmailattachmentDAL.Add reaches the caller. Otherwise the method
		/// returns the DAL's bool unchanged.
		/// </summary>
		public bool Add(Emailattachment detail)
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
		public bool Edit(Emailattachment detail)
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
		public Emailattachment Get(int Sid)
		{
			Emailattachment detail=null;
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
			// There are eight columns in all, MailSid and UserSid among them. Both fields must be
			// in place before CommonGetList.
			this.DBFieldList="Sid,MailSid,FileName,FileSize,FileAttribute,FilePath,UserSid,FileAddedDate";
			this.DBTable="EmailAttachment";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds a condition to Filter, so all calls apply together.
			this.Filter="Sid= "+ Sid;
		}
		public void QueryMailSid(int MailSid)
		{
			this.Filter="MailSid= "+ MailSid;
		}
		public void QueryFileName(string FileName)
		{
			// A blank FileName adds no condition, so QueryFileName("") leaves Filter untouched.
			if(FileName!=null && FileName.Trim()!="")
			{
				// Wrapped in % signs for a contains-match, after StringUtils.ToSQL has processed
				// the text.
				this.Filter="FileName like '%"+StringUtils.ToSQL(FileName)+"%'";
			}
		}
		public void QueryFileSize(int FileSize)
		{
			this.Filter="FileSize= "+ FileSize;
		}
		public void QueryFileAttribute(int FileAttribute)
		{
			this.Filter="FileAttribute= "+ FileAttribute;
		}
		public void QueryFilePath(string FilePath)
		{
			if(FilePath!=null && FilePath.Trim()!="")
			{
				this.Filter="FilePath like '%"+StringUtils.ToSQL(FilePath)+"%'";
			}
		}
		public void QueryUserSid(int UserSid)
		{
			this.Filter="UserSid= "+ UserSid;
		}
		public void QueryFileAddedDate(DateTime FileAddedDate)
		{
			// Uses a fixed 24-hour pattern with the invariant culture, so the text does not depend
			// on the server's culture. Milliseconds are dropped.
			this.Filter="FileAddedDate= '"+ FileAddedDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
	}
}
