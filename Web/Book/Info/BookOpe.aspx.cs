/*
 * Records a new book loan or updates an existing one. On first load it fills the category list,
 * then the book list for the first category, and changing the category refills the books. Saving
 * builds a Booklend from the posted borrower id, the chosen book, the posted lend date and the
 * notes, then adds it or edits the record named by Sid.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Book_Info_BookOpe : ParentPage
{
    public string AnswerName = "";
    public string FDate = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client Check() function's return value decides whether the postback happens;
        // returning false cancels the save.
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!Page.IsPostBack)
        {
            BindBookType();
            if (dlType.Items.Count > 0)
            {
                BindBook(Convert.ToInt32(dlType.Items[0].Value));
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is set, then login and permission are checked, all before base.OnInit
        // runs.
        this.m_ModuleCode = "009001001";

        this.CheckLogin(true);

        this.CheckPerm();

        base.OnInit(e);
    }
    public void BindBookType()
    {
        BooktypeBLL bll = new BooktypeBLL(Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }
    public void BindBook(int TypeSid)
    {
        BookBLL bll = new BookBLL(Page);
        // A TypeSid of -1 skips the category filter, so every book is listed.
        if (TypeSid != -1)
        {
            bll.QueryTypeSid(TypeSid);
        }
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        dlBook.DataSource = dt;
        dlBook.DataTextField = "Name";
        dlBook.DataValueField = "Sid";
        dlBook.DataBind();
    }
    protected void dlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindBook(Convert.ToInt32(dlType.SelectedValue));
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        string sid = Request.Form["hdnAnswerSid"].ToString();
        // For example, "12;" becomes "12" and is parsed as UserSid 12, while "12;15;" becomes
        // "12;15", still contains a semicolon and is rejected below.
        if (sid.Length > 1)
        {
            sid = sid.Substring(0, sid.Length - 1);
        }//截去最后一个分号
        if (sid.IndexOf(';') >= 0)
        {

            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('借阅人只能指定一个!');</script>");
            return;
        }
        BooklendBLL bll = new BooklendBLL(Page);
        Booklend model = new Booklend();
        // No Sid in the request means a new loan; otherwise the same fields overwrite the loan
        // with that Sid.
        if (Request["Sid"] == null)
        {
            model.UserSid = Convert.ToInt32(sid);
            model.BookSid = Convert.ToInt32(dlBook.SelectedValue);
            if (Request.Form["txFDate"] != null)
            {
                model.LendDate = Request.Form["txFDate"].ToString();
            }
            // BackDate is cleared on both add and edit, and PubDate takes the current time.
            model.BackDate = "";
            model.Content = txContent.Text;

            model.PubDate = DateTime.Now;
            // On success the alert is followed by navigation to BookOpeList.aspx; a false result
            // renders no message.
            if (bll.Add(model))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='BookOpeList.aspx';</script>");
            }

        }
        else
        {
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.UserSid = Convert.ToInt32(sid);
            model.BookSid = Convert.ToInt32(dlBook.SelectedValue);
            if (Request.Form["txFDate"] != null)
            {
                model.LendDate = Request.Form["txFDate"].ToString();
            }
            model.BackDate = "";
            model.Content = txContent.Text;

            model.PubDate = DateTime.Now;
            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='BookOpeList.aspx';</script>");
            }
        }
    }
}
