/*
 * Lets a logged-in user register today's clock-in and clock-out times. On first load the page
 * makes sure a WorkAttendN record exists for the user and today, then binds the WorkSet schedule
 * to GridView1. Each grid row N is filled from that record's AttendTimeN, AttendStatusN and
 * AttendMemoN columns. Only the first row without a recorded time gets a link that reloads the
 * page with sid, type and time in the query string, which shows Table1. Saving then writes the
 * current time, a computed status and the memo into column set sid.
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
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Model;

public partial class DeskTop_Attendance_AttendPubN : ParentPage
{
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        // The save button posts back only when the client-side WorkConfirm function returns true.
        bnSave.Attributes.Add("onclick", "return WorkConfirm()");

        // A sid in the query string comes from the register link built in GridView1_RowDataBound,
        // so its presence shows the memo and save panel.
        if (Request["sid"] != null)
        {
            Table1.Visible = true;
        }

        if (!Page.IsPostBack)
        {
            //追加当日考勤
            AppendAttend(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            BindAttend(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // The counter is set only on first load; during the bind above it is still unset,
            // which Convert.ToInt32 reads as 0.
            ViewState["row"] = 0;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before CheckPerm runs, and both checks run before base
        // initialization.
        m_ModuleCode = "001004001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 写入当日考勤
    /// </summary>
    /// <param name="year"></param>
    /// <param name="month"></param>
    /// <param name="day"></param>
    public void AppendAttend(int year, int month, int day)
    {
        string strSql = "";
        // Matching on the year, month and day parts ignores any time of day stored in WorkDate.
        strSql = "select * from WorkAttendN where year(WorkDate)=" + year + " and month(WorkDate)=" + month + " and day(WorkDate)=" + day + " and UserSid=@UserSid";
        DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new SqlParameter("@UserSid", m_UserSid)).Tables[0];
        //如果不存在，新增一行
        if (dt.Rows.Count <= 0)
        {
            // A record holding just the date and user is added only when none was found, so a
            // reload on the same day finds the row and adds nothing.
            WorkattendnBLL bll = new WorkattendnBLL(this.Page);
            DallaVan.Model.Workattendn item = new DallaVan.Model.Workattendn();
            item.WorkDate = new DateTime(year, month, day);
            item.UserSid = Convert.ToInt32(m_UserSid);
            bll.Add(item);
            bll.Close();
            bll.Dispose();
        }
    }

    /// <summary>
    /// 绑定考勤记录
    /// </summary>
    /// <param name="year"></param>
    /// <param name="month"></param>
    /// <param name="day"></param>
    public void BindAttend(int year, int month, int day)
    {
        string strSql = "";
        // Each WorkSet row gives a registration type (1 clock-in, 2 clock-out, named in Typename)
        // and its scheduled SetTime; any other type leaves Typename null.
        strSql = "select s.Type,Typename=\r\n" +
"case s.Type\r\n" +
"when 1 then '上班登记'\r\n" +
"when 2 then '下班登记'\r\n" +
"end ,\r\n" +
"s.SetTime from WorkSet s";
        DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    #endregion

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        #region
        // RowIndex is -1 for header and footer rows, so only data rows are filled.
        if (e.Row.RowIndex > -1)
        {
            int year = DateTime.Now.Year;
            int month = DateTime.Now.Month;
            int day = DateTime.Now.Day;
            string strSql = "";
            strSql = "select * from WorkAttendN where year(WorkDate)=" + year + " and month(WorkDate)=" + month + " and day(WorkDate)=" + day + " and UserSid=@UserSid";
            DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new SqlParameter("@UserSid", m_UserSid)).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The grid row at index i reads the columns suffixed i+1; for example, the second
                // WorkSet row shows AttendTime2. The WorkSet row order therefore decides which
                // column set each row uses.
                e.Row.Cells[4].Text = dt.Rows[0]["AttendTime" + (e.Row.RowIndex + 1).ToString()].ToString();
                e.Row.Cells[5].Text = dt.Rows[0]["AttendStatus" + (e.Row.RowIndex + 1).ToString()].ToString();
                e.Row.Cells[6].Text = HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo" + (e.Row.RowIndex + 1).ToString()].ToString());
            }
            string type = e.Row.Cells[0].Text;
            string strTime = e.Row.Cells[3].Text;
            string status = e.Row.Cells[5].Text;
            e.Row.Cells[1].Text = (e.Row.RowIndex + 1).ToString();
            // Stored status codes become labels: 1 normal, 2 late, 3 left early. A 0 shows blank,
            // and any other value is left as is.
            switch (status)
            {
                case "0":
                    e.Row.Cells[5].Text = "";
                    break;
                case "1":
                    e.Row.Cells[5].Text = "正常";
                    break;
                case "2":
                    e.Row.Cells[5].Text = "迟到";
                    break;
                case "3":
                    e.Row.Cells[5].Text = "早退";
                    break;
            }
            string time = e.Row.Cells[4].Text;
            // The counter, carried in ViewState across row events, counts rows with no recorded
            // time. Only the row where it reaches 1 gets the register link; for example, rows with
            // a time, empty, empty give the link on the second row and 未操作 on the third.
            int row = Convert.ToInt32(ViewState["row"]);
            if (time.Equals(""))
            {
                row++;
            }
            if (row.Equals(1))
            {
                e.Row.Cells[7].Text = "<a href='AttendPubN.aspx?sid=" + (e.Row.RowIndex + 1).ToString() + "&type=" +
                    type + "&time=" + strTime + "'>登记</a>";
            }
            else
            {
                e.Row.Cells[7].Text = "未操作";
            }
            // Rows that already have a time show nothing in the action cell, overriding the text
            // set above.
            if (time != "")
            {
                e.Row.Cells[7].Text = "";
            }
            ViewState["row"] = row;
        }
        #endregion
    }

    protected void bnCancel_Click(object sender, EventArgs e)
    {
        // Cancel hides the panel without saving anything.
        Table1.Visible = false;
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        if (Request["sid"] != null)
        {
            string sid = Request["sid"].ToString();
            string type = Request["type"].ToString();
            string time = Request["time"].ToString();
            // time is expected as hours:minutes, as SetTime was written into the link; for
            // example, 08:30 gives hour 8 and minute 30.
            int index = time.IndexOf(':');
            int hour = Convert.ToInt32(time.Substring(0, index));
            int minute = Convert.ToInt32(time.Substring(index + 1));
            string strSql = "";
            int status = 0;
            DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hour, minute, 0);

            // Type 1 is a clock-in, where later than the scheduled time means late (2) and
            // otherwise normal (1). Any other type is a clock-out, where earlier than scheduled
            // means left early (3). For example, a set time of 09:00 and a clock-in at 09:05 gives
            // status 2.
            if (type.Trim().Equals("1"))
            {
                if (DateTime.Now > dt)
                {
                    status = 2;
                }
                else
                {
                    status = 1;
                }
            }
            else
            {
                if (DateTime.Now < dt)
                {
                    status = 3;
                }
                else
                {
                    status = 1;
                }
            }
            int year = DateTime.Now.Year;
            int month =  DateTime.Now.Month;
            int day = DateTime.Now.Day;
            int sidNumber;
            // A non-numeric sid ends the save without updating anything.
            if (!int.TryParse(sid, out sidNumber))
            {
                return;
            }
            // sid picks which AttendTime, AttendMemo and AttendStatus columns of today's record
            // are written; the time is stored as the server's short time string.
            strSql = "update WorkAttendN set AttendTime"+sidNumber+"='"+System.DateTime.Now.ToShortTimeString()
                +"',AttendMemo"+sidNumber+"=@Memo,AttendStatus"+sidNumber+"=" + status + " where year(WorkDate)=" + year + " and month(WorkDate)=" + month + " and day(WorkDate)=" + day + " and UserSid=@UserSid";
            int line = SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new SqlParameter("@Memo", txMemo.Text), new SqlParameter("@UserSid", m_UserSid));
            // Success is reported only when exactly one row changed; otherwise the panel stays
            // open and no message is shown.
            if (line.Equals(1))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");
                Table1.Visible = false;
            }
            // Rebinding refreshes the grid so the newly saved time and status appear.
            BindAttend(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        }
        
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        #region
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            // The Type column is hidden in header and data rows, yet its text is still set and
            // read in GridView1_RowDataBound to build the link.
            e.Row.Cells[0].Visible = false;
        }
        #endregion
    }
}
