/*
 * Lists errand records from the Workerrand table in a grid, filtered by employee and a date range,
 * and deletes one record when a Sid query-string value arrives on first load. First load fills the
 * department list, then the employee list (which reads the department selection), then binds every
 * record. Query and paging postbacks rebind using the raw posted txFDate/txTDate form fields and
 * the selected person, and copy those dates into FDate/TDate. Changing department rebuilds only
 * the employee list.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Lib;
using DallaVan.BLL;

public partial class Stuff_WorkAttend_ErrandList : ParentPage
{
    /// <summary>
    /// Hold the posted date strings after a query or page change; they stay empty on first load.
    /// </summary>
    public string FDate="";
    public string TDate = "";
    /// <summary>
    /// Set by BindWorkList to the row count of the whole result, not just the visible grid page.
    /// </summary>
    public int RecordCount;
    protected override void OnInit(EventArgs e)
    {
        // Assigned before the login and permission checks, which both run ahead of base.OnInit.
        m_ModuleCode = "010004005";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric Sid; the alert is registered only when
                // Delete reports success.
                int Sid = Convert.ToInt32(Request["Sid"]);

                WorkerrandBLL bll = new WorkerrandBLL(this.Page);
                if (bll.Delete(Sid))
                {
                    this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
                bll.Close();
                bll.Dispose();
            }

            DepartmentBLL bll2 = new DepartmentBLL(this.Page);
            ViewState["level"] = 0;
            this.BindDepartment(bll2.GetList(), 0, this.dlDeprt);
            bll2.Close();
            bll2.Dispose();

            // Must follow the department binding, because BindEmployee filters on
            // dlDeprt.SelectedValue.
            this.BindEmployee();
            // Empty dates and "-1" apply no filters, so all records are listed.
            BindWorkList("", "", "-1");
        }
    }
    public void BindEmployee()
    {
        // The list is cleared and restarted with the "-1" placeholder on every call.
        this.dlPerson.Items.Clear();

        ListItem li = new ListItem("请选择人员", "-1");
        this.dlPerson.Items.Add(li);

        string strSql = "";
        strSql = @"select u.Sid,p.Name from UserInfo u left join PerInfo p on u.Sid=p.UserSid left join Department d on p.DepartSid=d.Sid
where 1=1";
        int departSid;
        // A "-1" or non-numeric department leaves the query unfiltered; with bnChk checked, people
        // in the getChild departments are included too.
        if (this.dlDeprt.SelectedValue != "-1" && int.TryParse(this.dlDeprt.SelectedValue, out departSid))
        {
            if (bnChk.Checked == true)
            {
                strSql += " and p.DepartSid in (select Sid from getChild(" + departSid + "))";
            }
            else
            {
                strSql += " and p.DepartSid=" + departSid;
            }
        }
        DataTable table = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        for (int i = 0; i < table.Rows.Count; i++)
        {
            li = new ListItem(table.Rows[i]["Name"].ToString(), table.Rows[i]["Sid"].ToString());
            this.dlPerson.Items.Add(li);
        }
    }

    public void BindWorkList(string fdate, string tdate, string UserSid)
    {
        string strSql = "";
        strSql = @"select Sid,UserSid,Area,FromTime,ToTime,Content,PubDate
from Workerrand where 1=1";
        int userSid;
        if (UserSid != "-1" && int.TryParse(UserSid, out userSid))
        {
            strSql += " and UserSid="+userSid;
        }
        DateTime fromTime;
        if (fdate != "" && DateTime.TryParse(fdate, out fromTime))
        {
            // A date without a time parses to midnight, so a to-date alone keeps only records
            // ending at or before 00:00 that day.
            strSql += " and cast(FromTime as datetime)>='" + fromTime.ToString("s") + "'";
        }
        DateTime toTime;
        if (tdate != "" && DateTime.TryParse(tdate, out toTime))
        {
            strSql += " and cast(ToTime as datetime)<='" + toTime.ToString("s") + "'";
        }
        strSql += " order by cast(FromTime as datetime),UserSid";

        DataTable table = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];

        this.GridView1.DataSource = table;
        this.GridView1.DataBind();
        RecordCount = table.Rows.Count;
    }


    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped; cell 4 holds the numeric
        // UserSid, which is replaced by the name from GetEmployeeName.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[4].Text = this.GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[4].Text), 2);
        }


    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindWorkList(this.Request.Form["txFDate"].ToString(), this.Request.Form["txTDate"].ToString(), this.dlPerson.SelectedValue);
        FDate=this.Request.Form["txFDate"].ToString();
        TDate = this.Request.Form["txTDate"].ToString();

    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid keeps no data between postbacks, so the new page index is set and the same
        // filters are rebound.
        this.GridView1.PageIndex = e.NewPageIndex;

        BindWorkList(this.Request.Form["txFDate"].ToString(), this.Request.Form["txTDate"].ToString(), this.dlPerson.SelectedValue);
        FDate = this.Request.Form["txFDate"].ToString();
        TDate = this.Request.Form["txTDate"].ToString();

    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {

    }
    protected void dlDeprt_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the person list changes; the grid keeps its current rows until the next query.
        this.BindEmployee();
    }
}
