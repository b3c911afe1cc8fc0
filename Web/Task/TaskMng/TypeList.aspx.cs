/*
 * Lists the rows TasktypeBLL.GetList returns, with no query set, in GridView1 after OnInit's login
 * and permission checks. Rows are bound on the first request only, and a page change stores the
 * new index and binds again.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Task_TaskMng_TypeList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindType();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "004003002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindType()
    {
        TasktypeBLL bll = new TasktypeBLL(Page);
        DataTable dt = bll.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        bll.Close();
        bll.Dispose();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindType();
    }
}
