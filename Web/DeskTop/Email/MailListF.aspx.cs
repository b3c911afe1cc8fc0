/*
 * Shows the current user's sent mail: BindEmailList asks EmailBLL for rows with status Send and
 * sender m_UserSid, highest Sid first, and binds them to GridView1.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class DeskTop_Email_MailListF : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, so a page change binds here with the old index and then again in
        // the paging handler with the new one.
        BindEmailList();
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001002002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 已发邮件：本人发送的邮件
    /// </summary>
    public void BindEmailList()
    {
        EmailBLL BE = new EmailBLL(this.Page);
        BE.QueryStatus((int)Email_Receiver_Status.Send);
        BE.QuerySendSid(Convert.ToInt32(m_UserSid));
        BE.Order = " Sid desc";
        DataTable dt = BE.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        BE.Close();
        BE.Dispose();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindEmailList();
    }
}
