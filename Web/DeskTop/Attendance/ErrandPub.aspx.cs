/*
 * Records an errand entry for the signed-in user. OnInit sets the module code and runs the login
 * and permission checks before base initialisation. On save, the two dates are read from raw form
 * fields and joined with the hour and minute selects into time text. The record is then passed to
 * WorkerrandBLL.Add, and an alert reports the outcome.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Model;
using DallaVan.BLL;

public partial class DeskTop_Attendance_ErrandPub : ParentPage
{
    #region "Html标记"
    protected HtmlHead Head1;

    protected TextBox txArea;
    protected HtmlSelect dlFHour;
    protected HtmlSelect dlFMinute;
    protected HtmlSelect dlTHour;
    protected HtmlSelect dlTMinute;
    protected TextBox txContent;
    protected Button bnSave;
    protected HtmlForm form1;
    #endregion
    public string FDate = "";
    public string TDate = "";
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before CheckLogin and CheckPerm run.
        m_ModuleCode = "001004004";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void bnSave_Click(object sender, EventArgs e)
    {
        // The dates come from plain posted fields rather than server controls, and both must be
        // non-empty.
        if (Request.Form["txFDate"].ToString() != "" && Request.Form["txTDate"].ToString() != "")
        {
            DateTime dFromDate = Convert.ToDateTime(Request.Form["txFDate"]);
            DateTime dToDate = Convert.ToDateTime(Request.Form["txTDate"]);

            WorkerrandBLL Dal = new WorkerrandBLL(Page);
            Workerrand M = new Workerrand();
            M.Area = txArea.Text;
            // The text is the culture-formatted short date, a space, then hour:minute, so hour 9
            // and minute 30 append " 9:30".
            M.FromTime = dFromDate.ToShortDateString() + " " + dlFHour.Value + ":" + dlFMinute.Value;
            M.ToTime = dToDate.ToShortDateString() + " " + dlTHour.Value + ":" + dlTMinute.Value;
            M.Content = txContent.Text;
            M.UserSid = Convert.ToInt32(m_UserSid);
            M.PubDate = DateTime.Now;

            bool result = Dal.Add(M);

            // When Add fails, no message is shown.
            if (result)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "",
                    "<script>alert('登记成功!');</script>");
            }
        }
        else
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "",
                    "<script>alert('请先选择请假时间段!');</script>");
        }
    }
}
