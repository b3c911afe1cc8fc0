/*
 * Shows one attendance record. OnInit runs the login and permission checks, then Page_Load passes
 * the request's Sid to GetDetail. GetDetail runs the GetAttendDetail stored procedure and fills
 * UserName, WorkDate and sb with HTML-encoded attendance lines and memos joined by <br>. Without a
 * Sid these fields keep their empty defaults.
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
using System.Text;
using DallaVan.BLL;
using System.Data.SqlClient;

public partial class Stuff_WorkAttend_AttendView : ParentPage
{
    public string UserName = "";
    public string WorkDate = "";
    public string Attend1 = "";
    public string AttendMemo1 = "";
    public string Attend2 = "";
    public string AttendMemo2 = "";
    public string Attend3 = "";
    public string AttendMemo3 = "";
    public string Attend4 = "";
    public string AttendMemo4 = "";
    public string Attend5 = "";
    public string AttendMemo5 = "";
    public string Attend6 = "";
    public string AttendMemo6 = "";
    /// <summary>
    /// Collects the markup built by GetDetail; a page instance serves one request, so content never
    /// carries over between requests.
    /// </summary>
    public StringBuilder sb = new StringBuilder();

    protected void Page_Load(object sender, EventArgs e)
    {
        // Request[...] searches query string, form, cookies and server variables in turn.
        if (Request["Sid"] != null)
        {
            GetDetail(Request["Sid"].ToString());
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // Set before the checks below, which run ahead of base.OnInit and therefore before
        // Page_Load.
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void GetDetail(string Sid)
    {
        // Sid goes to the procedure as a parameter, not spliced into SQL text; its type is
        // inferred from the string value.
        SqlParameter[] prams =
        {
            new SqlParameter("@Sid", Sid)
        };

        // Only the first table of the returned DataSet is read.
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"],
                           CommandType.StoredProcedure,
                           "GetAttendDetail", prams).Tables[0];

        // With no rows, UserName, WorkDate and sb stay empty; with several rows, only the first is
        // used.
        if (dt.Rows.Count > 0)
        {
            UserName = GetEmployeeName(0, Convert.ToInt32(dt.Rows[0]["UserSid"]), 2);
            // ToShortDateString uses the current culture's short date pattern.
            WorkDate = Convert.ToDateTime(dt.Rows[0]["WorkDate"]).ToShortDateString();
            // Each of the six slots appends its attendance text, after a <br> from the second slot
            // on, then its labelled memo only when the memo text is non-empty; a DBNull memo
            // becomes "" through ToString and is skipped. For example, Attend1 "In", an empty
            // AttendMemo1 and Attend2 "Out" give "In<br>Out", followed by the later slots.
            if (dt.Rows[0]["Attend1"] != null)
            {
                sb.Append(HttpUtility.HtmlEncode(dt.Rows[0]["Attend1"].ToString()));
            }
            if (dt.Rows[0]["AttendMemo1"].ToString() != "")
            {
                sb.Append("<br>备注:" + HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo1"].ToString()));
            }
            if (dt.Rows[0]["Attend2"] != null)
            {
                sb.Append("<br>" + HttpUtility.HtmlEncode(dt.Rows[0]["Attend2"].ToString()));
            }
            if (dt.Rows[0]["AttendMemo2"].ToString() != "")
            {
                sb.Append("<br>备注:" + HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo2"].ToString()));
            }
            if (dt.Rows[0]["Attend3"] != null)
            {
                sb.Append("<br>" + HttpUtility.HtmlEncode(dt.Rows[0]["Attend3"].ToString()));
            }
            if (dt.Rows[0]["AttendMemo3"].ToString() != "")
            {
                sb.Append("<br>备注:" + HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo3"].ToString()));
            }
            if (dt.Rows[0]["Attend4"] != null)
            {
                sb.Append("<br>" + HttpUtility.HtmlEncode(dt.Rows[0]["Attend4"].ToString()));
            }
            if (dt.Rows[0]["AttendMemo4"].ToString() != "")
            {
                sb.Append("<br>备注:" + HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo4"].ToString()));
            }
            if (dt.Rows[0]["Attend5"] != null)
            {
                sb.Append("<br>" + HttpUtility.HtmlEncode(dt.Rows[0]["Attend5"].ToString()));
            }
            if (dt.Rows[0]["AttendMemo5"].ToString() != "")
            {
                sb.Append("<br>备注:" + HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo5"].ToString()));
            }
            if (dt.Rows[0]["Attend6"] != null)
            {
                sb.Append("<br>" + HttpUtility.HtmlEncode(dt.Rows[0]["Attend6"].ToString()));
            }
            if (dt.Rows[0]["AttendMemo6"].ToString() != "")
            {
                sb.Append("<br>备注:" + HttpUtility.HtmlEncode(dt.Rows[0]["AttendMemo6"].ToString()));
            }
        }
    }
}
