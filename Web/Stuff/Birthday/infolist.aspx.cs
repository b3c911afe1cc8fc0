/*
 * Lists active users whose birthday month and day fall in a chosen range, with optional department
 * and name filters, in a paged grid. On first load the department dropdown is filled and the grid
 * bound. After that, the query button and page changes each rebuild the query from the current
 * control values and rebind. The record count is refreshed on every bind.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class Stuff_Birthday_InfoList : ParentPage
{
    /// <summary>
    /// Row count from the last bind, set only in BindEmployee after DataBind, so it stays 0 on
    /// requests that do not rebind.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request; postbacks keep the dropdown and grid through
        // view state.
        if (!Page.IsPostBack)
        {
            DepartmentBLL dbll = new DepartmentBLL(this.Page);
            ViewState["level"] = 0;
            // The department dropdown must be filled before BindEmployee reads its selected value.
            base.BindDepartment(dbll.GetList(), 0, dlDeprt);
            dbll.Close();
            dbll.Dispose();
            BindEmployee();
        }
    }

    #region 用户绑定
    public void BindEmployee()
    {
        // Only month and day are compared, as month*100+day: 1985-03-10 (310) falls inside 03-01 to
        // 03-31, and a chosen day that the month lacks (02-30) still bounds the range. A range whose
        // start comes after its end, such as 12-20 to 01-10, matches no rows.
        string sql = @"select u.Sid,u.Username,p.Name,p.Sex,p.Birthday,
d.Name dName from UserInfo u left join PerInfo p on u.Sid=p.UserSid left join Department d on p.DepartSid=d.Sid
where IsActive=1 and datepart(month,Birthday)*100+datepart(day,Birthday) between
cast(@FMonth as int)*100+cast(@FDay as int) and cast(@TMonth as int)*100+cast(@TDay as int)";

        // A value of "-1" means all departments, so no clause is added, though @Depart is still
        // sent.
        if (dlDeprt.SelectedValue != "-1")
        {
            // When checked, the match widens to every department Sid returned by getChild for the
            // chosen one.
            if (bnChk.Checked)
            {
                sql += " and p.DepartSid in (select Sid from getChild(@Depart))";
            }
            else
            {
                sql += " and p.DepartSid=@Depart";
            }
        }
        if (txName.Text != "")
        {
            // The wildcards are joined inside SQL, so the typed name is never spliced into the
            // query text.
            sql += " and p.Name like '%'+@Name+'%'";
        }
        // All six parameters are always sent, whether or not the added clauses use them.
        SqlParameter[] parms = new SqlParameter[]
        {
            new SqlParameter("@FMonth", dlFMonth.SelectedValue),
            new SqlParameter("@FDay", dlFDay.SelectedValue),
            new SqlParameter("@TMonth", dlTMonth.SelectedValue),
            new SqlParameter("@TDay", dlTDay.SelectedValue),
            new SqlParameter("@Depart", dlDeprt.SelectedValue),
            new SqlParameter("@Name", txName.Text)
        };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, parms).Tables[0];
        this.GridView1.DataSource = dt;
        this.GridView1.DataBind();
        RecordCount = dt.Rows.Count;
    } 
    #endregion

    #region 表格翻页
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new index must be set before rebinding, or the grid would show the old page.
        GridView1.PageIndex = e.NewPageIndex;
        BindEmployee();
    } 
    #endregion
    #region 隐藏第一列
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header))
        {
            // The first cell is hidden only in header and data rows, so the two stay aligned,
            // while footer and pager rows keep it.
            e.Row.Cells[0].Visible = false;
        }
    } 
    #endregion
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindEmployee();
    }
}
