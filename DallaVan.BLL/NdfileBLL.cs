using System;
using System.Data;
using DallaVan.DAL;
using DallaVan.Lib;

namespace DallaVan.BLL
{
	/// <summary>
	/// 业务类NdfileBLL 的摘要说明。
	/// </summary>
	public class NdfileBLL : BaseBusiness
	{
		/// <summary>
		/// Constructed after the base constructor has assigned curDBOperater.
		/// </summary>
		NdfileDAL  db = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public NdfileBLL(System.Web.UI.Page page):base(page)
		{
			db = new NdfileDAL(curDBOperater);
		}
		/// <summary>
		/// Uses the caller's operator, so both work through the same operator.
		/// </summary>
		public NdfileBLL(System.Web.UI.Page page, DBOperate oper):base(page, oper)
		{
			db = new NdfileDAL(curDBOperater);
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
		public bool Add(Model.Ndfile detail)
		{
			// Stays false unless the data object succeeds. Exceptions go to the caller.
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
		public bool Edit(Model.Ndfile detail)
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
		public Model.Ndfile Get(int Sid)
		{
			// Null when no file row has this Sid.
			Model.Ndfile ret = null;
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
			// Both fields must be set before CommonGetList is called.
			DBFieldList = "Sid,Title,Content,FileName,FileSize,FileAttribute,FilePath,AuthorSid,FileAddedDate,DirSid";
			DBTable = "NdFile";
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
		/// <param name="Title">所指定的记录</param>
		public void QueryTitle(string Title)
		{
			// Blank input leaves Filter unchanged.
			if ((Title != null) && (Title.Trim() != ""))
				this.Filter = "Title like '%"+StringUtils.ToSQL(Title)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="Content">所指定的记录</param>
		public void QueryContent(string Content)
		{
			if ((Content != null) && (Content.Trim() != ""))
				this.Filter = "Content like '%"+StringUtils.ToSQL(Content)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="FileName">所指定的记录</param>
		public void QueryFileName(string FileName)
		{
			if ((FileName != null) && (FileName.Trim() != ""))
				this.Filter = "FileName like '%"+StringUtils.ToSQL(FileName)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="FileSize">所指定的记录</param>
		public void QueryFileSize(double FileSize)
		{
			// The double is formatted with the current culture. For example, 1.5 becomes
			// "FileSize= 1.5" where the decimal separator is a dot and "FileSize= 1,5" where it is
			// a comma. This is an exact match, not a range.
			this.Filter = "FileSize= "+FileSize;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="FileAttribute">所指定的记录</param>
		public void QueryFileAttribute(int FileAttribute)
		{
			// Always applied, including 0.
			this.Filter = "FileAttribute= "+FileAttribute;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="FilePath">所指定的记录</param>
		public void QueryFilePath(string FilePath)
		{
			// A contains-match on the stored path. Null or blank input adds nothing.
			if ((FilePath != null) && (FilePath.Trim() != ""))
				this.Filter = "FilePath like '%"+StringUtils.ToSQL(FilePath)+"%'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="AuthorSid">所指定的记录</param>
		public void QueryAuthorSid(int AuthorSid)
		{
			this.Filter = "AuthorSid= "+AuthorSid;
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="FileAddedDate">所指定的记录</param>
		public void QueryFileAddedDate(DateTime FileAddedDate)
		{
			// Formatted as ISO 8601 with milliseconds, independent of culture. It matches only the exact
			// stored date and time.
			this.Filter = "FileAddedDate= '"+FileAddedDate.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)+"'";
		}
		
		/// <summary>
		/// 设置查询条件
		/// </summary>
		/// <param name="DirSid">所指定的记录</param>
		public void QueryDirSid(int DirSid)
		{
			// Always set. 0 gives "DirSid= 0".
			this.Filter = "DirSid= "+DirSid;
		}
		
	}
}
