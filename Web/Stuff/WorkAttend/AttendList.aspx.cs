/*
 * Shows attendance records in a paged grid, filtered by a date range and a person. On the first
 * request it fills the department list, then the person list for that department, then relabels
 * the shift columns, and finally binds every record. The query button and paging rebind the grid
 * with the dates posted in txFDate/txTDate and the chosen person, and copy those dates into FDate
 * and TDate. Changing the department rebuilds the person list.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Stuff_WorkAttend_AttendList : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Empty on first load; set from the posted dates after a query or a page change.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    /// <summary>
    /// Total number of rows returned by the last query, not just the rows on the current grid page.
    /// </summary>
    public int RecordCount;

    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The lists and grid are built only on the first request; on postbacks the controls keep
        // their state.
        if (!Page.IsPostBack) {

            DallaVan.BLL.DepartmentBLL sys = new DallaVan.BLL.DepartmentBLL(this.Page);

            ViewState["level"] = 0;
            base.BindDepartment(sys.GetList(), 0, dlDeprt);

            sys.Close();
            sys.Dispose();

            // Must run after the department list is bound, because it reads dlDeprt.SelectedValue.
            BindEmployee();

            ChangeHeadText();//改变表头中的班次列表
            // With empty dates and "-1" for the person, no filter is added, so all records are
            // listed.
            BindWorkList("", "", "-1");//gridview绑定
        }
    }
    #region 页面初始化
    protected override void OnInit(EventArgs e)
    {
        // Set before CheckLogin and CheckPerm, and all three run before base.OnInit.
        m_ModuleCode = "010004002";

        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);

    }
    #endregion

    #region 绑定人员
    public void BindEmployee()
    {
        dlPerson.Items.Clear();//清除现有选项

        ListItem newItem = new ListItem("请选择人员", "-1");
        dlPerson.Items.Add(newItem);

        string sql = "";
        sql = @"select u.Sid,p.Name from UserInfo u left join PerInfo p on u.Sid=p.UserSid left join Department d on p.DepartSid=d.Sid
where 1=1";

        // The value "-1" means no department is chosen, so persons from every department are
        // listed.
        if(dlDeprt.SelectedValue != "-1")//选定部门
        {
            // When bnChk is checked, child departments returned by getChild are included too.
            // long.Parse throws if the value is not numeric, so only a number reaches the SQL.
            if (bnChk.Checked)
            {
                sql += " and p.DepartSid in (select Sid from getChild(" + long.Parse(dlDeprt.SelectedValue) + "))";
            }
            else
            {
                sql += " and p.DepartSid=" + long.Parse(dlDeprt.SelectedValue);
            }
        }

        string SqlConn = ConfigurationManager.AppSettings["SQLConnString"];
        DataTable dt = new DataTable();
        dt = DallaVan.BLL.SqlHelper.ExecuteDataset(SqlConn, CommandType.Text, sql).Tables[0];
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // The left join can give a null Name; ToString on DBNull gives an empty item text.
            newItem = new ListItem(dt.Rows[i]["Name"].ToString(), dt.Rows[i]["Sid"].ToString());
            dlPerson.Items.Add(newItem);
        }
    }
    #endregion

    #region 绑定考勤信息列表
    public void BindWorkList(string fdate, string tdate, string UserSid)
    {
        string sql = "";
        // Status codes 1 to 3 map to labels. Any other status makes the CASE null, and the whole
        // AttendN value becomes null.
        sql = @"select Sid,WorkDate,UserSid,
AttendTime1+' '+case AttendStatus1 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend1,
AttendTime2+' '+case AttendStatus2 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend2,
AttendTime3+' '+case AttendStatus3 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend3,
AttendTime4+' '+case AttendStatus4 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend4,
AttendTime5+' '+case AttendStatus5 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend5,
AttendTime6+' '+case AttendStatus6 when 1 then '正常' when 2 then '迟到' when 3 then '早退' end Attend6
from WorkAttendN where 1=1";

        if (UserSid != "-1")
        {
            sql += " and UserSid=" + long.Parse(UserSid);
        }

        if (fdate != "")
        {
            // Quotes are doubled so the posted date stays inside the SQL string literal.
            sql += " and WorkDate>='" + fdate.Replace("'", "''") + "'";
        }
        if (tdate != "")
        {
            sql += " and WorkDate<='" + tdate.Replace("'", "''") + "'";
        }


        sql += " order by WorkDate,UserSid";//按时间从小到大

        string SqlConn = ConfigurationManager.AppSettings["SQLConnString"];
        DataTable dt = new DataTable();
        dt = DallaVan.BLL.SqlHelper.ExecuteDataset(SqlConn, CommandType.Text, sql).Tables[0];

        GridView1.DataSource = dt;
        GridView1.DataBind();//gridview绑定

        RecordCount = dt.Rows.Count;

    }
    #endregion

    #region 改变表头中的班次列表
    public void ChangeHeadText()
    {
        DallaVan.BLL.WorksetBLL sys = new DallaVan.BLL.WorksetBLL(this.Page);

        DataTable dt = new DataTable();
        dt = sys.GetList();

        // Shift row i relabels grid column i+1. Type "1" becomes 上班 and any other type becomes 下班.
        // For example, two shift rows relabel columns 1 and 2.
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            string type = dt.Rows[i]["Type"].ToString();
            string setTime = dt.Rows[i]["SetTime"].ToString();

            if (type.Equals("1"))
            {
                type = "上班";
            }
            else
            {
                type = "下班";
            }

            BoundField bf = (BoundField)GridView1.Columns[i + 1];
            bf.HeaderText = setTime + type;
        }

        // Hides the shift columns that have no shift row. With two rows, columns 3 to 6 are
        // hidden.
        for (int i = dt.Rows.Count + 1; i <= 6; i++)
        {
            BoundField bf = (BoundField)GridView1.Columns[i];
            bf.Visible = false;
        }

        sys.Close();
        sys.Dispose();
    }
    #endregion

    #region gridview的绑定数据事件
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so they are skipped. Cell 7 holds the UserSid,
        // which is replaced with the text from GetEmployeeName.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[7].Text = GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[7].Text), 2);
        }
    }
    #endregion

    #region 查询
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // The dates are read from the raw posted form fields, not from server controls.
        BindWorkList(Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), dlPerson.SelectedValue);
          
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();

    }
    #endregion

    #region gridview保存页码切换
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid keeps no data between requests, so it must be rebound after the page index is
        // set.
        GridView1.PageIndex = e.NewPageIndex;
        BindWorkList(Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), dlPerson.SelectedValue);

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    #endregion

    #region gridview行创建事件
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
    #endregion

    protected void dlDeprt_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebuilds the person list using the new department and the current bnChk state.
        BindEmployee();
    }
    
    
}
