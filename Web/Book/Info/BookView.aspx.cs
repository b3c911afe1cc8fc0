/*
 * Shows the details of one book picked by the Sid request value. Permission checks run in OnInit,
 * which comes before Page_Load. Page_Load loads the book through BookBLL and copies its fields
 * into public strings for the page markup.
 */
using System;
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Web.Profile;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Book_Info_BookView : ParentPage, System.Web.SessionState.IRequiresSessionState 
{
    /// <summary>
    /// All display fields start as empty strings, so the markup renders blanks when Sid is absent.
    /// </summary>
    public string Name = "";

    public string Card = "";

    public string TypeName = "";

    public string Author = "";

    public string Isbn = "";

    public string PublishOrg = "";

    public string Num = "";

    public string Price = "";

    public string Content = "";
 
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            DallaVan.BLL.BookBLL bllBook = new BookBLL(this.Page);
            // Convert.ToInt32 throws on a non-numeric Sid, such as "abc".
            DallaVan.Model.Book mBook = bllBook.Get(Convert.ToInt32(Request["Sid"]));
            // The business object is closed and disposed right after the fetch, before any field
            // is read from mBook.
            bllBook.Close();
            bllBook.Dispose();

            this.Name = HttpUtility.HtmlEncode(mBook.Name);
            this.Card = HttpUtility.HtmlEncode(mBook.Card);
            this.TypeName = HttpUtility.HtmlEncode(GetBooktypeName(mBook.TypeSid));
            this.Author = HttpUtility.HtmlEncode(mBook.Author);
            this.Isbn = HttpUtility.HtmlEncode(mBook.Isbn);
            this.PublishOrg = HttpUtility.HtmlEncode(mBook.PublishOrg);
            this.Num = HttpUtility.HtmlEncode(mBook.Num);
            this.Price = HttpUtility.HtmlEncode(mBook.Price);
            // Content goes through StringUtils.ToHtml instead of HtmlEncode.
            this.Content = StringUtils.ToHtml(mBook.Content);
            
        }
    }

    /// <summary>
    /// 重写页面框架的OnInit方法，初始化页面模块代码
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        //设置模块代码
        this.m_ModuleCode = "";

        //检查登录
        base.CheckLogin(true);

        //检查权限
        base.CheckPerm();

        // The base OnInit runs only after the login and permission checks.
        base.OnInit(e);
    }
    
}
