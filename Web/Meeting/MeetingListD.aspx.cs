/*
 * Lists the MeetingBLL rows for the current m_UserSid, highest Sid first, in GridView1 after
 * OnInit's login and permission checks. Binding happens on the first request only, and a page
 * change stores the new index and binds again.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Meeting_MeetingListD : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindMeetings();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "006002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindMeetings()
    {
        MeetingBLL bll = new MeetingBLL(Page);
        bll.QueryUserSid(Convert.ToInt32(m_UserSid));
        bll.Order = " Sid desc";
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindMeetings();
    }
}
