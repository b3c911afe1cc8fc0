/*
 * Lets a user view and save the summary text of the meeting whose id comes from the "Sid" request
 * value. On first load the existing summary, if any, fills the text box. On save, the summary is
 * looked up again, then either updated or added, and the browser is sent back to the meeting list.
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
using DallaVan.Model;

public partial class Meeting_MeetingSummary : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        bnSave.Attributes.Add("onclick", "return Check()");

        // Set on every request, postbacks included, so the id used when saving always comes from
        // the current request.
        txMeeting.Text = Request["Sid"].ToString();
        if (!Page.IsPostBack)
        {
            MeetingsummaryBLL m = new MeetingsummaryBLL(Page);
            m.QueryMeetingSid(Convert.ToInt32(txMeeting.Text));
            DataTable dt = m.GetList();
            m.Close();
            m.Dispose();

            // Only the first matching row is shown; with no rows the box stays empty.
            if (dt.Rows.Count > 0)
            {
                txContent.Text = dt.Rows[0]["Content"].ToString();
             }
           
        }

    }

    protected override void OnInit(EventArgs e)
    {

        m_ModuleCode = "";

        CheckLogin(true);

        CheckPerm();

        base.OnInit(e);
       
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        MeetingsummaryBLL m = new MeetingsummaryBLL(Page);
        Meetingsummary model = new Meetingsummary();

        m.QueryMeetingSid(Convert.ToInt32(txMeeting.Text));
        DataTable dt = m.GetList();
        // A found row is updated under its own Sid; otherwise a new summary row is added.
        if(dt.Rows.Count>0)
        {
            model.Sid = Convert.ToInt32(dt.Rows[0]["Sid"]);
            model.Content = txContent.Text;
            model.PubDate = DateTime.Now;
            model.MeetingSid = Convert.ToInt32(txMeeting.Text);
            model.UserSid = Convert.ToInt32(m_UserSid);
            m.Edit(model);
        }
        else
        {
            model.MeetingSid = Convert.ToInt32(txMeeting.Text);
            model.Content = txContent.Text;
            model.PubDate = DateTime.Now;
            model.UserSid = Convert.ToInt32(m_UserSid);
            m.Add(model);
        }
        // The script runs once the response loads, showing a message and then going to
        // MeetingListJ.aspx.
        ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('纪要保存成功!');window.location='MeetingListJ.aspx';</script>");
    
        m.Close();
        m.Dispose();
    
    }


}
