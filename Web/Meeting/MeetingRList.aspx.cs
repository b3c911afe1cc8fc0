/*
 * Lists the rows MeetingroomBLL.GetList returns, with no query set, in GridView1 after OnInit's
 * login and permission checks. Rows are bound on the first request only, and a page change stores
 * the new index and binds again.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Meeting_MeetingRList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindRooms();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "006005001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindRooms()
    {
        MeetingroomBLL bll = new MeetingroomBLL(Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindRooms();
    }
}
