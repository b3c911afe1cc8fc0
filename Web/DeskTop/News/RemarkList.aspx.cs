/*
 * Lists the remarks posted on one news item in a GridView, newest first, for logged-in users.
 * Page_Load takes the item id from the request and binds. Paging binds again with the new page
 * index. Each data row's first cell has its user id swapped for an employee name, or an anonymous
 * label when the id is -1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DallaVan.BLL;
using DallaVan.Lib;

public partial class DeskTop_News_RemarkList : ParentPage
{
    public string NewsSid = "";
    /// <summary>
    /// Counts every remark returned for the item, not just the rows on the current page.
    /// </summary>
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["NewsSid"] != null)
        {
            NewsSid = Request["NewsSid"].ToString();
            // A non-numeric NewsSid makes Convert.ToInt32 throw.
            BindRemark(Convert.ToInt32(Request["NewsSid"]));
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Runs before base.OnInit, so the login check comes before the rest of initialization.
        CheckLogin(true);
        base.OnInit(e);
    }

    
    public void BindRemark(int NewsSid)
    {
        NewsremarkBLL NewsRemarkBLL = new NewsremarkBLL(Page);
        NewsRemarkBLL.QueryNewsSid(NewsSid);
        NewsRemarkBLL.Order = " Pubdate desc";

        DataTable dt = NewsRemarkBLL.GetList();

        GridView1.DataSource = dt;
        GridView1.DataBind();

        RecordCount = dt.Rows.Count;//获取记录条数
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The full list is fetched again, and the new PageIndex picks which slice is shown.
        BindRemark(Convert.ToInt32(Request["NewsSid"]));
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped.
        if (e.Row.RowIndex > -1)
        {
            string UserName = e.Row.Cells[0].Text;
            // A user id of -1 marks an anonymous remark.
            if (UserName.Equals("-1"))
            {
                UserName = "匿名";
            }
            else {
                // Any other cell text must be numeric, or Convert.ToInt32 throws.
                UserName = GetEmployeeName(0, Convert.ToInt32(UserName), 2);
            }
            e.Row.Cells[0].Text = UserName;
        }
        
    }
}
