/*
 * Lists the Bbsitem rows of one board in a paged grid, ordered by IsTop descending and then by Sid
 * descending. Access needs the module code held in Const.Module_BBS_Code.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Communion_Bbs_ListView : ParentPage
{
    public int BoardSid;

    protected void Page_Load(object sender, EventArgs e)
    {
        // BoardSid is read on every request, postbacks included, so paging keeps showing the same
        // board. A missing BoardSid converts to 0.
        BoardSid = Convert.ToInt32(Request["BoardSid"]);
        if (!Page.IsPostBack)
        {
            BindTopic();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = Const.Module_BBS_Code;
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindTopic()
    {
        BbsitemBLL bll = new BbsitemBLL(Page);
        bll.QueryBoardSid(BoardSid);
        bll.Order = " IsTop desc,Sid desc";
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindTopic();
    }
}
