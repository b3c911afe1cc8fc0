/*
 * Lists Vinfo rows in a paged grid, highest Sid first, with a button that leads to InfoPub.aspx.
 * Access needs module 003002002 in the user's permission list.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Communion_Inquiry_InfoList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindInfo();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "003002002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindInfo()
    {
        VinfoBLL bll = new VinfoBLL(Page);
        bll.Order = " Sid desc";
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    /// <summary>
    /// Paging reloads the rows from the database, because the grid's data source is not kept
    /// between postbacks.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindInfo();
    }

    protected void bnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect("InfoPub.aspx");
    }
}
