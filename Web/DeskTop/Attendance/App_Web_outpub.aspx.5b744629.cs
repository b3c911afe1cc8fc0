/*
 * An ASP.NET page that saves a Workout record with a from/to time and text content for the
 * logged-in user. OnInit runs the login and permission checks before the page lifecycle starts,
 * and the save button's handler passes the record to WorkoutBLL.Add.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public class DeskTop_Attendance_OutPub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlSelect dlFHour;
    protected HtmlSelect dlFMinute;
    protected HtmlSelect dlTHour;
    protected HtmlSelect dlTMinute;
    protected TextBox txContent;
    protected Button bnSave;
    protected HtmlForm form1;

    public string sDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before CheckLogin and CheckPerm run.
        m_ModuleCode = "001004002";
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        WorkoutBLL bll = new WorkoutBLL(Page);

        Workout Model = new Workout();

        // Each time is joined as "hour:minute" from the dropdown values, so "09" and "30" give
        // "09:30".
        Model.FromTime = dlFHour.Value + ":" + dlFMinute.Value;
        Model.ToTime = dlTHour.Value + ":" + dlTMinute.Value;
        Model.Content = txContent.Text;
        Model.UserSid = Convert.ToInt32(m_UserSid);
        Model.ApproveSid = -1;
        Model.PubDate = DateTime.Now;

        // The alert appears only when Add returns true; a false result shows nothing.
        if (bll.Add(Model))
        {
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('登记成功!');</script>");
        }
        
        ((CommonBaseBusiness)bll).Close();
        // Close and Dispose run after either result, but not if Add throws.
        bll.Dispose();
    }
}
