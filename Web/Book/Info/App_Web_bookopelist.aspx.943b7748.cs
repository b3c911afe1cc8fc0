/*
 * Lists lend records in a paged GridView1, newest Sid first, once OnInit has checked login and
 * permission for the module code. A first, non-postback request carrying Sid deletes that record
 * before the list binds, and queues an alert only if Delete returns true. Row binding swaps the
 * ids in the first two cells for names.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Sql;
using DallaVan.BLL;

public class Book_Info_BookOpeList : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected GridView GridView1;
    protected HtmlForm form1;
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric Sid, so nothing is deleted for such a
                // request.
                int Sid = Convert.ToInt32(Request["Sid"]);
                BooklendBLL bll = new BooklendBLL(Page);
                bool deleted = bll.Delete(Sid);
                bll.Close();
                bll.Dispose();
                if (deleted)
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindCat();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        //检查菜单权限时需要设置模块编码
        m_ModuleCode = "009001002";

        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindCat()
    {
        BooklendBLL bll = new BooklendBLL(Page);
        bll.Order = " Sid desc";
        DataTable __dt = bll.GetList();
        GridView1.DataSource = __dt;
        GridView1.DataBind();
        bll.Close();
        bll.Dispose();
        // Counts all fetched rows, not the 12 shown per page; the form's render writes it beside
        // the grid.
        RecordCount = __dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindCat();
    }


    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows have RowIndex -1 and hold no ids.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Text = GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[0].Text), 2);
            e.Row.Cells[1].Text = GetBookName(Convert.ToInt32(e.Row.Cells[1].Text));
        }
    }
}
