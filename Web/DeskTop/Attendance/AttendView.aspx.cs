/*
 * Loads one attendance record chosen by the Sid query value and fills three public strings with
 * the employee name, the work date and an HTML detail block. Page_Load queries through the BLL,
 * reads only the first row, builds the detail from six numbered slots, then closes and disposes
 * the BLL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.BLL;

public class DeskTop_Attendance_AttendView : ParentPage
{
    protected HtmlForm form1;
    public string UserName = "";
    public string WorkDate = "";
    public string Detail = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            // A non-numeric Sid makes Convert.ToInt32 throw a FormatException.
            int Sid = Convert.ToInt32(Request["Sid"]);
            WorkattendnBLL tabBLL = new WorkattendnBLL(this.Page);
            tabBLL.QuerySid(Sid);
            DataTable tab = tabBLL.GetList();
            if (tab.Rows.Count > 0)
            {
                UserName = base.GetEmployeeName(0, Convert.ToInt32(tab.Rows[0]["UserSid"]), (Int16)2);
                WorkDate = Convert.ToDateTime(tab.Rows[0]["WorkDate"]).ToShortDateString();
                // This loop covers slots 1 through 6, and a slot with an empty time adds nothing.
                for (int i = 1; i < 7; i++)
                {
                    string time = tab.Rows[0]["AttendTime" + i].ToString();
                    string memo = tab.Rows[0]["AttendMemo" + i].ToString();
                    string state = tab.Rows[0]["AttendStatus" + i].ToString();
                    // Status codes 1 to 3 become text labels, and any other value is shown as
                    // stored.
                    switch (state)
                    {
                        case "1": state = "正常"; break;
                        case "2": state = "迟到"; break;
                        case "3": state = "早退"; break;
                    }
                    if (time != "")
                    {
                        // Only the stored values are HTML-encoded, while the separators stay raw
                        // markup.
                        Detail = Detail + "时间：" + HttpUtility.HtmlEncode(time) + "&nbsp;&nbsp;";
                        Detail += "状态：" + HttpUtility.HtmlEncode(state) + "<br>";
                        Detail = Detail + "备注：" + HttpUtility.HtmlEncode(memo) + "<br><br>";
                    }
                }
                Detail = DallaVan.Lib.StringUtils.ToTxt(Detail);
            }
            // This runs even when no row matched, but not when an earlier step throws.
            tabBLL.Close();
            tabBLL.Dispose();
        }
    }
}
