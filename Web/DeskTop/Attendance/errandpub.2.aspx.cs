/*
 * Saves an errand request from this page. It builds an Errand_List model from a new GUID, the
 * current user's employee id, the area and the memo text. It joins the FDate and TDate strings
 * with times taken from the hour and minute dropdowns. The values go as SQL parameters to
 * bllErrand_List.AddErrand_List, and a script message then reports success or failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Common;

public partial class DeskTop_Attendance_ErrandPub : System.Web.UI.Page
{
    protected void bnSave_Click(object sender, EventArgs e)
    {
        bllErrand_List bllErrand = new bllErrand_List();
        DallaVan.Model.Errand_List m = new DallaVan.Model.Errand_List();
        m.Guid = Guid.NewGuid().ToString();
        m.EmployeeGuid = OA_UserInfo.GetUserEmployeeGuid(Request);
        m.Area = txArea.Text.Trim();

        string strFDate = FDate;
        string strTDate = TDate;
        string strFDateSj;
        string strTDateSj;

        // The dropdown's selected index is used directly as the hour and padded to two digits, so
        // index 7 becomes "07" and index 14 stays "14".
        int FhRnd = dlFHour.SelectedIndex;
        if (FhRnd < 10)
        {
            strFDateSj = "0" + FhRnd.ToString();
        }
        else
        {
            strFDateSj = FhRnd.ToString();
        }
        int FmtRnd = dlFMinute.SelectedIndex;
        if (FmtRnd == 0)
        {
            strFDateSj += ":00";
        }
        else
        {
            // Each minute index stands for a 5-minute step, so index 3 gives ":15".
            strFDateSj += ":" + (FmtRnd * 5).ToString();
        }
        int ThRnd = dlTHour.SelectedIndex;
        if (ThRnd < 10)
        {
            strTDateSj = "0" + ThRnd.ToString();
        }
        else
        {
            strTDateSj = ThRnd.ToString();
        }
        int TmtRnd = dlTMinute.SelectedIndex;
        if (TmtRnd == 0)
        {
            strTDateSj += ":00";
        }
        else
        {
            strTDateSj += ":" + (TmtRnd * 5).ToString();
        }
        // Substring(0, 10) keeps only the first ten characters of the date string, and it throws
        // if the string is shorter. Convert.ToDateTime throws on text it cannot parse, and nothing
        // here catches either exception.
        m.TDate = Convert.ToDateTime(strTDate.Substring(0, 10) + " " + strTDateSj);
        m.FDate = Convert.ToDateTime(strFDate.Substring(0, 10) + " " + strFDateSj);
        m.TheMemo = txContent.Text.ToString();
        SqlHelper sh = new SqlHelper();
        SqlParameter[] parm = new SqlParameter[] { 
                    sh.MakeInParam("@Guid",SqlDbType.VarChar,50,m.Guid),
                    sh.MakeInParam("@EmployeeGuid",SqlDbType.VarChar,50,m.EmployeeGuid),
                    sh.MakeInParam("@Area",SqlDbType.VarChar,500,m.Area),
                    sh.MakeInParam("@FDate",SqlDbType.DateTime,8,m.FDate),
                    sh.MakeInParam("@TDate",SqlDbType.DateTime,8,m.TDate),
                    sh.MakeInParam("@TheMemo",SqlDbType.VarChar,2000,m.TheMemo),
                        };
        // Only a positive return counts as success; zero or a negative value leads to the error
        // message.
        int flog = bllErrand.AddErrand_List(parm);
        if (flog > 0)
        {
            // The third argument is the page shown after the success message.
            this.GenerateScriptTagsByButtonIDAndMessage(null, "申请成功,等待管理员审批！", "DeskTop/Attendance/ErrandSQ.aspx");
        }
        else
        {
            this.GenerateScriptTagsByButtonIDAndMessage(null, "保存时发生错误，数据库已经回滚！");
        }
    }
}
