/*
 * Gives pages access to PerFile rows, which hold file details, an author and a directory. The
 * single-row operations pass through a PerfileDAL on the base class's operator and return its
 * result. Lists come from CommonGetList once GetList has set the PerFile table and its ten
 * columns. The Query methods that come first write Filter: text fields become contains-matches,
 * and numbers and the date become equality tests.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.DAL;
using DallaVan.Model;
using System.Web.UI;

namespace DallaVan.BLL
{
	public class PerfileBLL:BaseBusiness
	{
		private PerfileDAL db=null;
		public PerfileBLL(Page page)
			:base(page)
		{
			// Set up after the base constructor, from the curDBOperater it prepared for the page.
			db=new PerfileDAL(this.curDBOperater);
		}
		public PerfileBLL(Page page,DBOperate oper)
			:base(page,oper)
		{
			db=new PerfileDAL(this.curDBOperater);
		}
		new public void Dispose()
		{
			base.Dispose();
			if(db!=null)
			{
				db=null;
			}
		}
		
		public bool Add(Perfile detail)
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
		public bool Edit(Perfile detail)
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
		public Perfile Get(int Sid)
		{
			Perfile detail=null;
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
			// These ten columns, DirSid and AuthorSid among them, are all that GetList returns.
			this.DBFieldList="Sid,Title,Content,FileName,FileSize,FileAttribute,FilePath,AuthorSid,FileAddedDate,DirSid";
			this.DBTable="PerFile";
			return this.CommonGetList();
		}
		public void QuerySid(int Sid)
		{
			// Each Query method adds to Filter, so every one called narrows the list.
			this.Filter="Sid= "+ Sid;
		}
		public void QueryTitle(string Title)
		{
			// A null or whitespace title adds no condition.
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
		public void QueryFileName(string FileName)
		{
			if(FileName!=null && FileName.Trim()!="")
			{
				this.Filter="FileName like '%"+StringUtils.ToSQL(FileName)+"%'";
			}
		}
		/// <summary>
		/// Unlike the int fields, FileSize takes a double. Its text comes from the double's default
		/// conversion, so QueryFileSize(2048) assigns "FileSize= 2048".
		/// </summary>
		public void QueryFileSize(double FileSize)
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
		public void QueryAuthorSid(int AuthorSid)
		{
			this.Filter="AuthorSid= "+ AuthorSid;
		}
		public void QueryFileAddedDate(DateTime FileAddedDate)
		{
			// Uses the invariant culture with a fixed yyyy-MM-dd HH:mm:ss pattern, so the text
			// looks the same on any server. Milliseconds are not included.
			this.Filter="FileAddedDate= '"+ FileAddedDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
		public void QueryDirSid(int DirSid)
		{
			// QueryDirSid(3) assigns "DirSid= 3" to Filter.
			this.Filter="DirSid= "+ DirSid;
		}
	}
}
