/*
 * Lets a logged-in user record today's attendance against the configured work-time settings. On
 * first load it makes sure the user has one WorkAttend row for each WorkSet row for today, then
 * binds the joined rows to the grid. Row binding numbers the rows, turns status codes into labels,
 * and uses a ViewState counter so that only the first unregistered row gets a registration link.
 * That link reloads the page with query values that reveal Table1. Saving compares the current
 * time with the set time to choose a status, edits the record and rebinds.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class DeskTop_Attendance_AttendPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The button posts back only when the client-side WorkConfirm function returns true.
        bnSave.Attributes.Add("onclick", "return WorkConfirm()");
        // Any value of "ope" reveals the entry panel, which bnCancel hides again.
        if (Request["ope"] != null)
        { Table1.Visible = true; }

        if (!Page.IsPostBack)
        {
            AppendAttend(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            BindAttend(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day);
            // During the first bind, Convert.ToInt32 treats the unset counter as 0, and
            // RowDataBound then stores its running total. Resetting it here means a rebind after a
            // postback starts counting from 0 again.
            ViewState["row"] = 0;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // Runs the base page's login check before the page's own load logic.
        CheckLogin(true);
        base.OnInit(e);
    }

    /// <summary>
    /// 自动插入今日的登记条目
    /// </summary>
    public void AppendAttend(int year, int month, int day)
    {
        string strSql = "";
        // Today is matched by its year, month and day parts, so the time of WorkDate is ignored.
        strSql = "select * from WorkAttend where year(WorkDate)=" + year + " and month(WorkDate)=" + month + " and day(WorkDate)=" + day + " and UserSid=@UserSid";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new System.Data.SqlClient.SqlParameter("@UserSid", m_UserSid)).Tables[0];
        // Rows are created only when the user has none for this date. Each one gets TypeSid 0 and
        // no attend time, so it shows as unregistered.
        if (dt.Rows.Count <= 0)
        {
            WorkattendBLL Atd = new WorkattendBLL(Page);
            Workattend Work = new Workattend();
            WorksetBLL bll = new WorksetBLL(Page);
            DataTable dt1 = bll.GetList();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                Work = new Workattend();
                Work.WorkDate = new DateTime(year, month, day);
                Work.TypeSid = 0;
                Work.UserSid = Convert.ToInt32(m_UserSid);
                Work.SetSid = Convert.ToInt32(dt1.Rows[i]["Sid"]);
                Atd.Add(Work);
            }
            Atd.Close();
            Atd.Dispose();
            bll.Close();
            bll.Dispose();
        }
    }

    /// <summary>
    /// 捆绑数据
    /// </summary>
    public void BindAttend(int year,int month,int day)
    {
        string strSql = "";
        // The grid's cell positions in RowDataBound follow this column order. Type 1 and 2 get the
        // labels in the CASE, and any other type gets NULL.
        strSql = "select s.Type,Typename=\r\ncase s.Type\r\nwhen 1 then '上班登记'\r\nwhen 2 then '下班登记'\r\nend ,\r\ns.SetTime,a.Sid Sid,a.AttendTime,a.AttendStatus,a.AttendMemo from WorkSet s left join WorkAttend a on s.Sid=a.SetSid \r\nwhere year(WorkDate)=" + year + " and month(WorkDate)=" + month + " and day(WorkDate)=" + day + " and a.UserSid=@UserSid";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new System.Data.SqlClient.SqlParameter("@UserSid", m_UserSid)).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // A RowIndex of -1 marks header and footer rows, which are skipped.
        if (e.Row.RowIndex > -1)
        {
            string strSid = e.Row.Cells[0].Text;
            string strType = e.Row.Cells[1].Text;
            // Cells 0 and 1 are hidden by RowCreated but still hold their bound text.
            string strSetTime = e.Row.Cells[4].Text;
            string strStatus = e.Row.Cells[6].Text;
            e.Row.Cells[2].Text = (e.Row.RowIndex + 1).ToString();
            switch (strStatus)
            { 
                case "0":
                    e.Row.Cells[6].Text = "";
                    break;
                case "1":
                    e.Row.Cells[6].Text = "正常";
                    break;
                case "2":
                    e.Row.Cells[6].Text = "迟到";
                    break;
                case "3":
                    e.Row.Cells[6].Text = "早退";
                    break;
                default:
                    break;
            }

            string strReg = e.Row.Cells[5].Text;
            int t = Convert.ToInt32(ViewState["row"]);
            // GridView renders an empty or null bound value as "&nbsp;".
            if (strReg.Equals("&nbsp;"))
            { t = t + 1; }
            // With rows registered, unregistered, unregistered, t is 0, then 1, then 2. The second
            // row gets the link and the third gets "未操作".
            if (t.Equals(1))
            {
                // The link carries the attendance Sid, type and set time, which bnSave_Click reads
                // back from the query string.
                e.Row.Cells[8].Text = "<a href='AttendPub.aspx?ope=reg&sid="+strSid+"&type=" + strType + "&time=" + strSetTime + "'>登记</a>";
            }
            else
            { e.Row.Cells[8].Text = "未操作"; }
            // Registered rows never show an action, even when t is 1.
            if (strReg != "&nbsp;")
            { e.Row.Cells[8].Text = ""; }

            ViewState["row"] = t;
        }
    }

    protected void bnCancel_Click(object sender, EventArgs e)
    {
        Table1.Visible = false;
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        if (Request["sid"] != null)
        {
            string strSid = Request["sid"].ToString();
            string strType = Request["type"].ToString();
            string strTime = Request["time"].ToString();
            // The set time is split at its first colon, so "08:30" gives hour 8 and minute 30.
            int po = strTime.IndexOf(':');
            int hour = Convert.ToInt32(strTime.Substring(0, po));
            int min = Convert.ToInt32(strTime.Substring(po + 1));
            WorkattendBLL ald = new WorkattendBLL(Page);

            Workattend Attend = new Workattend();
            Attend.Sid = Convert.ToInt32(strSid);
            Attend.TypeSid = Convert.ToInt32(strType);
            Attend.AttendTime = DateTime.Now.ToShortTimeString();
            Attend.AttendMemo = txMemo.Text;
            DateTime SetTime = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day,hour,min,0);
            // Type 1 counts as late (2) after the set time. Any other type counts as early (3)
            // before it. For example, with a set time of 18:00, saving at 17:45 stores 3.
            if (strType.Trim().Equals("1"))
            {
                if (DateTime.Now > SetTime)
                { Attend.AttendStatus = 2; }
                else
                { Attend.AttendStatus = 1; }
            }
            else
            {
                if (DateTime.Now < SetTime)
                { Attend.AttendStatus = 3; }
                else
                { Attend.AttendStatus = 1; }
            }

            // The alert and hiding the panel depend on Edit succeeding, but the grid is rebound
            // either way.
            if (ald.Edit(Attend))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");
                Table1.Visible = false;
            }
            ald.Close();
            ald.Dispose();
            BindAttend(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            // The Sid and Type columns are hidden in header and data rows alike, so the column
            // headings stay aligned.
            e.Row.Cells[0].Visible = false; 
            e.Row.Cells[1].Visible = false;
        }
    }
}
