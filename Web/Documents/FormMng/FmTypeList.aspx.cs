/*
 * Lists the rows FormtypeBLL.GetList returns, with no query set, in GridView1 after OnInit's login
 * and permission checks. Rows are bound on the first request only, and a page change stores the
 * new index and binds again.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Documents_FormMng_FmTypeList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindTypes();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002008002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindTypes()
    {
        FormtypeBLL bll = new FormtypeBLL(Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindTypes();
    }
}
