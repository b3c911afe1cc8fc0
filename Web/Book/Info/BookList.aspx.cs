/*
 * Lists books in a paged grid with an optional category filter and deletes a book named in the
 * query string. On the first request, Page_Load fills the category list, performs any requested
 * deletion, and binds every book. Later, bnQuery_Click stores the chosen category in ViewState and
 * GridView1_PageIndexChanging reuses it, both rebinding through BindThings. RecordCount holds the
 * row count of the last bind, for the page markup to print.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Lib;

/// <summary>
/// 图书列表页
/// </summary>
public class Book_Info_BookList : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected DropDownList dlType;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;

    public int RecordCount;

    public Book_Info_BookList()
    {
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindTypes();
            if (Request["Sid"] != null)
            {
                // A non-numeric Sid makes Convert.ToInt32 throw; the grid's delete links point
                // back here with each row's Sid.
                int bookSid = Convert.ToInt32(Request["Sid"]);
                BookBLL bookBll = new BookBLL(Page);
                bool deleted = bookBll.Delete(bookSid);
                ((CommonBaseBusiness)bookBll).Close();
                bookBll.Dispose();
                if (deleted)
                {
                    ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindThings(-1);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "009003002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    public void BindTypes()
    {
        BooktypeBLL typeBll = new BooktypeBLL(Page);
        DataTable types = typeBll.GetList();
        dlType.DataSource = types;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
        ((CommonBaseBusiness)typeBll).Close();
        typeBll.Dispose();
    }

    public void BindThings(int TypeSid)
    {
        BookBLL bookBll = new BookBLL(Page);
        // The value -1 comes from the list's leading placeholder item and means no filter.
        if (TypeSid != -1)
        {
            bookBll.QueryTypeSid(TypeSid);
        }
        DataTable books = bookBll.GetList();
        GridView1.DataSource = books;
        GridView1.DataBind();
        ((CommonBaseBusiness)bookBll).Close();
        bookBll.Dispose();
        RecordCount = books.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindThings(ViewState["TypeSid"] == null ? -1 : (int)ViewState["TypeSid"]);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        ViewState["TypeSid"] = Convert.ToInt32(dlType.SelectedValue);
        BindThings((int)ViewState["TypeSid"]);
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1; cell 2 holds TypeSid and is replaced by the
        // type name.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[2].Text = base.GetBooktypeName(Convert.ToInt32(e.Row.Cells[2].Text));
        }
    }
}
