/*
 * Saves a same-day working-time entry from the page's form for the current operating employee
 * through the account layer, then closes the current box on success or goes back on failure.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Lib.Comm;
using DallaVan.Lib.Helper;
using DallaVan.Lib.Enum;
using DallaVan.Model;
using DallaVan.BLL;
public partial class DeskTop_Attendance_OutPub : PageBase
{
  
    protected void Page_Load(object sender, EventArgs e)
    {
      
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        t_userworkingrecord info = new t_userworkingrecord();
        // Start and end both take today's date plus the chosen hour and minute text, so an hour of
        // 09 and minute of 30 gives today's date followed by 09:30, and an entry cannot span
        // midnight.
        info.startdate = DateTime.Now.ToString("yyyy-MM-dd") + " " + dlFHour.Value + ":" + dlFMinute.Value;
        info.enddate = DateTime.Now.ToString("yyyy-MM-dd") + " " + dlTHour.Value + ":" + dlTMinute.Value;
        info.userid = operateEmployee.employeeid;
        info.usertype = 1;
        info.thedate = DateTime.Now.ToString("yyyy-MM-dd");
        info.rtype = 0;
        info.remark = txContent.Text;
        info.good = "";

        // The add call receives the operating employee as well as the record.
        if (account.UserWorkingRecord_Add(operateEmployee, info))
        {
            PageBase.CloseCurbox();
        }
        else
        {
            PageBase.BackPage();
        }
            

       
    }
}
