/*
 * Serves one page that both adds and edits a book record. A Sid value in the request picks the
 * mode: if present, the form is pre-filled from that book and saving updates it; if absent, saving
 * inserts a new book. On first load the type list is bound before any detail is loaded. Saving
 * copies every form field, the current user and the current time into a Book object. It then calls
 * Add or Edit, and on success redirects to BookList.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;
using System.Data.SqlClient;


public partial class Book_Info_BookPub : ParentPage
{

    /// <summary>
    /// Binds book types with Name as display text and Sid as value; this must run before GetDetail,
    /// because setting SelectedValue needs the matching item to exist already.
    /// </summary>
    public void BindTypes()
    {
        BooktypeBLL bll = new BooktypeBLL(this.Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }
    /// <summary>
    /// Fetches the book by Sid and copies its fields into the form controls.
    /// </summary>
    public void GetDetail(int Sid)
    {
        BookBLL bookBll = new BookBLL(this.Page);
        Book bm = bookBll.Get(Sid);
        bookBll.Close();
        bookBll.Dispose();

        txName.Text = bm.Name;
        txCard.Text = bm.Card;
        dlType.SelectedValue = bm.TypeSid.ToString();
        txAuthor.Text = bm.Author;
        txIsbn.Text = bm.Isbn;
        txPublishOrg.Text = bm.PublishOrg;
        txNum.Text = bm.Num;
        txPrice.Text = bm.Price;
        txContent.Text = bm.Content;
    }


    #region Init

    /// <summary>
    /// 定义你的模块编码
    /// </summary>
    /// <remarks>模块编码的具体信息</remarks>
    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "009003001";
        this.CheckLogin(true);

        this.CheckPerm();

        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on the first request stops postbacks from overwriting what the user typed.
        if (!Page.IsPostBack)
        {
            BindTypes();
            if (Request["Sid"] != null)
            {
                // Convert.ToInt32 throws a FormatException if Sid is not numeric.
                GetDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        BookBLL bookBll = new BookBLL(this.Page);
        Book bm = new Book();
        // A missing Sid means insert; otherwise the same fields update the book with that Sid.
        if (Request["Sid"] == null)
        {

            bm.Name = txName.Text;
            bm.Card = txCard.Text;
            bm.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            bm.Author = txAuthor.Text;
            bm.Isbn = txIsbn.Text;
            bm.PublishOrg = txPublishOrg.Text;
            bm.Num = txNum.Text;
            bm.Price = txPrice.Text;
            bm.Content = txContent.Text;
            // Owner and PubDate come from the session user and the clock, not the form.
            bm.UserSid = Convert.ToInt32(m_UserSid);
            bm.PubDate = DateTime.Now;


            if (bookBll.Add(bm))
            {
                bookBll.Close();
                bookBll.Dispose();
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='BookList.aspx';</script>");
            }
        }
        else
        {
            bm.Sid = Convert.ToInt32(Request["Sid"]);
            bm.Name = txName.Text;
            bm.Card = txCard.Text;
            bm.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            bm.Author = txAuthor.Text;
            bm.Isbn = txIsbn.Text;
            bm.PublishOrg = txPublishOrg.Text;
            bm.Num = txNum.Text;
            bm.Price = txPrice.Text;
            bm.Content = txContent.Text;
            bm.UserSid = Convert.ToInt32(m_UserSid);
            // On edit, PubDate is reset to the save time.
            bm.PubDate = DateTime.Now;

            // Close, Dispose and the redirect run only when Edit returns true.
            if (bookBll.Edit(bm))
            {
                bookBll.Close();
                bookBll.Dispose();
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='BookList.aspx';</script>");
            }
        }
    }
    #endregion
}
