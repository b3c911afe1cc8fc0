/*
 * Wraps a BookDAL for the Book table's single-record operations and builds filtered list queries
 * through state inherited from BaseBusiness. A constructor creates the DAL from the inherited
 * curDBOperater, and Add, Edit, Delete and Get pass straight to it and return its result. For
 * lists, callers run any of the Query methods, which assign condition strings to the inherited
 * Filter, and then call GetList. GetList sets the column list and table name on the base and calls
 * CommonGetList. Dispose releases the base first and then drops the DAL reference.
 */
using System;
using System.Data;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.DAL;
namespace DallaVan.BLL
{
    /// <summary>
    /// BookBLL 的摘要说明
    /// </summary>
    public class BookBLL : BaseBusiness
    {
        /// <summary>
        /// Data-access object that every record method delegates to. It is null until a constructor
        /// runs and again after Dispose.
        /// </summary>
        BookDAL db = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public BookBLL(System.Web.UI.Page page)
            : base(page)
        {
            // Built after the base constructor has run, so it receives whatever curDBOperater that
            // constructor set up.
            db = new BookDAL(curDBOperater);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BookBLL(System.Web.UI.Page page, DBOperate oper)
            : base(page, oper)
        {
            // Same as the single-argument constructor, except that the caller supplies the
            // DBOperate handed to the base.
            db = new BookDAL(curDBOperater);
        }
        /// <summary>
        /// 释放内存
        /// useas:Dispose();
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            // Once cleared, any later Add, Edit, Delete or Get call throws NullReferenceException,
            // so Dispose has to be the last call on the object.
            if (db != null) { db = null; }
        }
        /// <summary>
        /// 新增
        /// </summary>
        public bool Add(Book detail)
        {
            bool ret = false;
            try
            {

                // The result is whatever the DAL reports. The initial false is never returned,
                // because this line either assigns ret or throws.
                ret = db.Add(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public bool Edit(Book detail)
        {
            bool ret = false;
            try
            {

                ret = db.Edit(detail);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="Sid">ID</param>
        public bool Delete(int Sid)
        {
            bool ret = false;
            try
            {
                // Sid is passed on as given; zero or negative values are not checked here.
                ret = db.Delete(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }

        public Book Get(int Sid)
        {
            Book ret;
            try
            {
                // There is no null check here: whatever the DAL returns for an unknown Sid reaches
                // the caller unchanged.
                ret = db.Get(Sid);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return ret;
        }
        public DataTable GetList()
        {
            // GetList returns these thirteen columns, narrowed by every Filter condition that was
            // set.
            base.DBFieldList = "Sid,Name,Card,TypeSid,Author,Isbn,PublishOrg,PublishDate,Num,Price,Content,UserSid,PubDate";
            base.DBTable = "Book";
            // CommonGetList takes no arguments, so the column list and table reach it only through
            // the base properties set just above.
            return base.CommonGetList();
        }


        public void QuerySid(int Sid)
        {
            // Each Query method adds a condition to Filter, so criteria are combined here with and.
            // Every call counts.
            base.Filter = "Sid= " + Sid;
        }

        public void QueryName(string Name)
        {

            // Trim is used only for this blank test. A null, empty or whitespace-only name leaves
            // Filter untouched, but a non-blank name is used untrimmed, so " ab " becomes "Name
            // like '% ab %'".
            if (!(Name == null || Name.Trim() == ""))
            {
                base.Filter = "Name like '%" + StringUtils.ToSQL(Name) + "%'";
            }
        }

        public void QueryCard(string Card)
        {

            if (!(Card == null || Card.Trim() == ""))
            {
                base.Filter = "Card like '%" + StringUtils.ToSQL(Card) + "%'";
            }
        }

        public void QueryTypeSid(int TypeSid)
        {
            // Integer criteria have no skip case, so 0 is a real condition: QueryTypeSid(0)
            // assigns "TypeSid= 0".
            base.Filter = "TypeSid= " + TypeSid;
        }

        public void QueryAuthor(string Author)
        {

            if (!(Author == null || Author.Trim() == ""))
            {
                base.Filter = "Author like '%" + StringUtils.ToSQL(Author) + "%'";
            }
        }

        public void QueryIsbn(string Isbn)
        {

            if (!(Isbn == null || Isbn.Trim() == ""))
            {
                base.Filter = "Isbn like '%" + StringUtils.ToSQL(Isbn) + "%'";
            }
        }

        public void QueryPublishOrg(string PublishOrg)
        {

            if (!(PublishOrg == null || PublishOrg.Trim() == ""))
            {
                base.Filter = "PublishOrg like '%" + StringUtils.ToSQL(PublishOrg) + "%'";
            }
        }

        public void QueryPublishDate(string PublishDate)
        {

            if (!(PublishDate == null || PublishDate.Trim() == ""))
            {
                base.Filter = "PublishDate like '%" + StringUtils.ToSQL(PublishDate) + "%'";
            }
        }

        public void QueryNum(string Num)
        {

            if (!(Num == null || Num.Trim() == ""))
            {
                // Numbers arrive here as text and become a substring pattern: QueryNum("5")
                // assigns "Num like '%5%'".
                base.Filter = "Num like '%" + StringUtils.ToSQL(Num) + "%'";
            }
        }

        public void QueryPrice(string Price)
        {

            if (!(Price == null || Price.Trim() == ""))
            {
                base.Filter = "Price like '%" + StringUtils.ToSQL(Price) + "%'";
            }
        }

        public void QueryContent(string Content)
        {

            if (!(Content == null || Content.Trim() == ""))
            {
                base.Filter = "Content like '%" + StringUtils.ToSQL(Content) + "%'";
            }
        }

        public void QueryUserSid(int UserSid)
        {
            base.Filter = "UserSid= " + UserSid;
        }

        /// <summary>
        /// The format has no fractional seconds, so two values within the same second produce the
        /// identical literal.
        /// </summary>
        public void QueryPubDate(DateTime PubDate)
        {
            // The DateTime is written as a quoted, culture-independent date and time literal.
            base.Filter = "PubDate= '" + PubDate.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
        }


    }
}
