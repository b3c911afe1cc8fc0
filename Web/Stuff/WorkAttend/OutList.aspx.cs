/*
 * Lists work-out records and lets them be filtered by department, person and publish date. The
 * first, non-postback load deletes the record whose Sid arrives in the query string, if one is
 * given, then fills the department list, the person list and an unfiltered grid. BindEmployee
 * reads the department dropdown and its checkbox, so the department list must be bound first.
 * BindWorkList builds its SQL from the dates and person passed to it, and both query and paging
 * rebind it from the posted txFDate and txTDate fields.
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
using DallaVan.Lib;

public partial class Stuff_WorkAttend_OutList : ParentPage
{
    /// <summary>
    /// Hold the posted start and end dates, set only by a query or a page change on the current
    /// request and empty otherwise.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    /// <summary>
    /// Counts every row the last query returned, not just the rows on the current grid page.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            // A Sid in the query string triggers a delete; the alert is registered only when
            // Delete returns true, and the BLL is closed either way.
            if (Request["Sid"] != null)
            {
                int Sid = Convert.ToInt32(Request["Sid"]);
                DallaVan.BLL.WorkoutBLL obll = new DallaVan.BLL.WorkoutBLL(this.Page);
                if (obll.Delete(Sid))
                {
                    this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
                obll.Close();
                obll.Dispose();
            }

            DallaVan.BLL.DepartmentBLL cbll = new DallaVan.BLL.DepartmentBLL(this.Page);
            this.ViewState["level"] = 0;
            base.BindDepartment(cbll.GetList(), 0, dlDeprt);
            cbll.Close();
            cbll.Dispose();

            // Runs after the department list is bound because it filters on dlDeprt's selection.
            BindEmployee();
            // Empty dates and "-1" add no conditions, so every record is listed.
            BindWorkList("", "", "-1");
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before the login and permission checks run.
        m_ModuleCode = "010004003";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindEmployee()
    {
        dlPerson.Items.Clear();
        ListItem item = new ListItem("请选择人员", "-1");
        dlPerson.Items.Add(item);

        string mysql = "";
        mysql = "select u.Sid,p.Name from UserInfo u left join PerInfo p on u.Sid=p.UserSid left join Department d on p.DepartSid=d.Sid\r\nwhere 1=1";
        int departSid;
        // A value of "-1" or a non-numeric value leaves the person list unfiltered by department;
        // when bnChk is checked, departments returned by getChild for the chosen one also match,
        // otherwise only an exact match does.
        if (dlDeprt.SelectedValue != "-1" && int.TryParse(dlDeprt.SelectedValue, out departSid))
        {
            if (bnChk.Checked)
            {
                mysql += " and p.DepartSid in (select Sid from getChild(" + departSid + "))";
            }
            else
            {
                mysql += " and p.DepartSid=" + departSid;
            }
        }
        DataTable datatable = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, mysql).Tables[0];
        for (int i = 0; i < datatable.Rows.Count; i++)
        {
            item = new ListItem(datatable.Rows[i]["Name"].ToString(), datatable.Rows[i]["Sid"].ToString());
            dlPerson.Items.Add(item);
        }
    }

    public void BindWorkList(string fdate, string tdate, string UserSid)
    {
        string mysql = "";
        mysql = "select Sid,UserSid,FromTime,ToTime,Content,PubDate\r\nfrom WorkOut where 1=1";
        int userSidValue;
        // The user id is parsed to an int before being appended, so only a number reaches the SQL
        // text.
        if (UserSid != "-1" && int.TryParse(UserSid, out userSidValue))
        {
            mysql += " and UserSid=" + userSidValue;
        }
        if (fdate != "")
        {
            // Single quotes are doubled, so an input of a'b becomes a''b inside the SQL literal.
            mysql += " and PubDate>='" + fdate.Replace("'", "''") + "'";
        }
        if (tdate != "")
        {
            // Appending 23:59:59 makes the end date include records published at any time during
            // that day.
            mysql += " and PubDate<='" + tdate.Replace("'", "''") + " 23:59:59'";
        }
        mysql += " order by PubDate,UserSid";

        DataTable dt = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, mysql).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();

        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowIndex > -1)
        {
            // Skips the header row, whose RowIndex is -1, and replaces the numeric id in the fifth
            // cell with the employee name.
            e.Row.Cells[4].Text = base.GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[4].Text), 2);
        }
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindWorkList(Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), dlPerson.SelectedValue);

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding, so the freshly queried data is shown at that
        // page.
        GridView1.PageIndex = e.NewPageIndex;
        BindWorkList(Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), dlPerson.SelectedValue);

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
    protected void dlDeprt_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the person list is rebuilt; the grid keeps its rows until the next query.
        BindEmployee();
    }
}
