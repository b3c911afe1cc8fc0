/*
 * Shows the logged-in user's attendance records from WorkAttendN in a grid, one row per work date,
 * with up to six clock slots each shown as a time followed by a status word. On first load, the
 * slot column headers are renamed from the work-time settings, unused slot columns are hidden, and
 * all the user's records are bound. The query button and grid paging rebind using the date range
 * posted in txFDate and txTDate, and store that range in FDate and TDate.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;


public class DeskTop_Attendance_AttendList : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;

    /// <summary>
    /// Set after each bind to the number of rows in the whole result, not just the rows on the
    /// visible grid page.
    /// </summary>
    public int RecordCount;

    public string FDate = "";
    public string TDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            ChangeHeadText();
            BindWorkList("","",m_UserSid);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001004005001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    //工作日期  一下班签到状态  二下班签到状态  三下班签到状态  四下班签到状态

    public void BindWorkList(string fdate,string tdate,string UserSid)
    {

        string sql = "";
        // Each CASE maps status 1, 2 and 3 to normal, late and left early. Any other status makes
        // the CASE null, and concatenating null normally makes that whole AttendN value null.
        sql = "select Sid,WorkDate,"
+ "AttendTime1+' '+case AttendStatus1 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend1,"
+ "AttendTime2+' '+case AttendStatus2 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend2,"
+ "AttendTime3+' '+case AttendStatus3 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend3,"
+ "AttendTime4+' '+case AttendStatus4 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend4,"
+ "AttendTime5+' '+case AttendStatus5 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend5,"
+ "AttendTime6+' '+case AttendStatus6 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend6"
+ " from WorkAttendN where UserSid=@UserSid";

        // An empty string means no bound on that side. All three parameters are always sent, even
        // when the SQL does not use them.
        if (fdate != "") sql += " and WorkDate>=@FDate";
        if (tdate != "") sql += " and WorkDate<=@TDate";
        sql += " order by WorkDate";

        SqlParameter[] parms = new SqlParameter[]
        {
            new SqlParameter("@UserSid", (object)UserSid ?? DBNull.Value),
            new SqlParameter("@FDate", (object)fdate ?? DBNull.Value),
            new SqlParameter("@TDate", (object)tdate ?? DBNull.Value)
        };

        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, parms).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();

        RecordCount = dt.Rows.Count;
    }

    public void ChangeHeadText()
    {
        DallaVan.BLL.WorksetBLL ws = new DallaVan.BLL.WorksetBLL(Page);

        DataTable dt = ws.GetList();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            string type = dt.Rows[i]["Type"].ToString();
            string settime = dt.Rows[i]["SetTime"].ToString();
            if (type.Equals("1"))
            {
                type = "上班";
            }
            else
            {
                type = "下班";
            }

            // Settings row i labels grid column i+1, so column 0 stays for the work date. For
            // example, Type "1" with SetTime "08:30" produces the header "08:30上班".
            BoundField bf = (BoundField)GridView1.Columns[i + 1];
            bf.HeaderText = settime + type;
        }

        // Hides slot columns that have no setting row; with four settings rows, columns 5 and 6
        // are hidden.
        for (int i = dt.Rows.Count + 1; i <= 6; i++)
        {
            BoundField bf = (BoundField)GridView1.Columns[i];
            bf.Visible = false;
        }

        ws.Close();
        ws.Dispose();

    }



    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {

        // The dates are read from raw posted form fields, not server controls.
        BindWorkList(Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // GridView控件的OnPageIndexChanging事件处理程序。
        // 用sender参数可以获得引发该事件的控件
        GridView1.PageIndex = e.NewPageIndex; // 将新的页索引赋值给控件
        // Paging must rebind with the same posted range, or the new page would come from an
        // unfiltered list.
        BindWorkList(Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }
}
