/*
 * Records a leave request for the logged-in user. On save, the posted from/to dates are combined
 * with the hour and minute dropdowns and stored with the request text, user id and current time
 * through WorkleaveBLL.Add. An alert shows on success, or when either date is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DallaVan.Model;
using DallaVan.BLL;

public partial class DeskTop_Attendance_LeavePub : ParentPage
{
    /// <summary>
    /// Locals in bnSave_Click with the same names shadow these fields, so saving leaves them
    /// unchanged.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    protected void Page_Load(object sender, EventArgs e)
    {
       
    }
    protected override void OnInit(EventArgs e)
    {
        
        this.m_ModuleCode = "001004003";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
    #region 申请请假登记
    protected void bnSave_Click(object sender, EventArgs e)
    {
        // Both dates must be non-empty; otherwise the else branch asks the user to pick the
        // period.
        if (Request.Form["txFDate"].ToString() != "" && Request.Form["txTDate"].ToString() != "")
        {
            DateTime FDate = Convert.ToDateTime(Request.Form["txFDate"]);
            DateTime TDate = Convert.ToDateTime(Request.Form["txTDate"]);
            // The dropdowns override the time of day, with seconds set to zero: hour 9 and minute
            // 30 give 09:30:00.
            FDate = new DateTime(FDate.Year, FDate.Month, FDate.Day, Convert.ToInt32(dlFHour.Value), Convert.ToInt32(dlFMinute.Value), 0);
            TDate = new DateTime(TDate.Year, TDate.Month, TDate.Day, Convert.ToInt32(dlTHour.Value), Convert.ToInt32(dlTMinute.Value), 0);

            WorkleaveBLL bll = new WorkleaveBLL(Page);

            Workleave Model = new Workleave();
            // Stored as text in current-culture short date format plus the raw dropdown values, so
            // values "9" and "5" give "9:5".
            Model.FromTime = FDate.ToShortDateString()+" "+dlFHour.Value+":"+dlFMinute.Value;
            Model.ToTime = TDate.ToShortDateString()+" "+dlTHour.Value+":"+dlTMinute.Value;
            Model.Content = txContent.Text;
            Model.UserSid = Convert.ToInt32(this.m_UserSid);
            Model.PubDate = DateTime.Now;
            // An alert appears only when Add returns true.
            if (bll.Add(Model))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('登记成功!');</script>");
            }
        }
        else
        {
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先选择请假时间段!');</script>");
        }
    }
    #endregion
}
