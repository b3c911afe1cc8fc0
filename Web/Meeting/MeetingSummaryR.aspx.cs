/*
 * Shows a read-only meeting summary. On first load it reads the summary for the meeting id in the
 * "Sid" request value, converts its Content to HTML and puts it in the public Content field for
 * the markup. OnInit runs the login and permission checks first.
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
using System.Web.SessionState;

public partial class Meeting_MeetingSummaryR : ParentPage,IRequiresSessionState
{
    public string Content = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            MeetingsummaryBLL m = new MeetingsummaryBLL(Page);
            // A missing Sid converts to 0, and a non-numeric one throws.
            m.QueryMeetingSid(Convert.ToInt32(Request["Sid"]));
            DataTable dt = m.GetList();
            m.Close();
            m.Dispose();
            if (dt.Rows.Count > 0)
            {
                // If several rows match, only the first is shown.
                Content = StringUtils.ToHtml(dt.Rows[0]["Content"].ToString());
            }
            else
            {
                // Fallback text when no summary row matches.
                Content = "暂无内容";
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the checks, and both checks run ahead of base.OnInit.
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
