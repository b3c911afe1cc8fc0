/*
 * Lists tasks in a paged grid filtered by title, type, completion status and a publish-date range,
 * and deletes tasks either one at a time through a "del" request parameter or in bulk through
 * checked grid rows. OnInit sets the module code and runs the login and permission checks before
 * any loading happens. Every path that refreshes the grid goes through BindTaskList, which builds
 * a TaskBLL query and stores the row count. FDate and TDate carry the posted date values back out,
 * since those inputs are read from Request.Form rather than from controls.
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
using DallaVan.Lib;

public partial class Task_MyTask_TaskQuery : ParentPage
{
    /// <summary>
    /// Count of rows in the whole filtered result of the last BindTaskList call, not just the grid
    /// page being shown.
    /// </summary>
    public int RecordCount;
    public string FDate = "";
    public string TDate = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client-side deleteit result decides the click: returning false cancels the postback.
        bnDel.Attributes.Add("onclick", "return deleteit(this.form)");

        // The single-delete path runs on any request that carries "del", before the first bind,
        // and needs Sid to be present.
        if (Request["del"] != null)
        {
            string ID = Request["Sid"].ToString();

            int i = DelTaskInfo(ID);
            if (i >= 1)
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");

                // The date inputs are echoed back only when the delete reported at least one
                // affected row.
                if (Request.Form["txFDate"] != null)
                {
                    FDate = Request.Form["txFDate"].ToString();
                    TDate = Request.Form["txTDate"].ToString();
                }
            }
        }

        // BindType runs first so that dlType.SelectedValue comes from the bound type list; the
        // first listing has no title or date filter.
        if (!Page.IsPostBack)
        {
            BindType();
            BindTaskList("", dlType.SelectedValue, dlComplete.SelectedValue, "", "");
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "004002";

        CheckLogin(true);
        CheckPerm();

        base.OnInit(e);
    }

    public void BindType()
    {
        TasktypeBLL tasktypeBLL = new TasktypeBLL(Page);
        DataTable dt = tasktypeBLL.GetList();
        tasktypeBLL.Close(); tasktypeBLL.Dispose();

        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }

    public int DelTaskInfo(string TaskSid)
    {
        // Success is judged by callers from the affected-row count that ExecuteNonQuery returns.
        SqlParameter[] parameters = { new SqlParameter("@TaskSid", TaskSid) };

        return SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelTask", parameters);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindTaskList(txTitle.Text, dlType.SelectedValue, dlComplete.SelectedValue, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString());

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    protected void bnDel_Click(object sender, EventArgs e)
    {
        foreach (GridViewRow gr in GridView1.Rows)
        {
            CheckBox cb = (CheckBox)gr.Cells[0].FindControl("chkID");
            if (cb.Checked)
            {
                // Cells[0] holds the task id; RowCreated hides that column from view.
                DelTaskInfo(gr.Cells[0].Text);
            }
        }

        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");

        BindTaskList(txTitle.Text, dlType.SelectedValue, dlComplete.SelectedValue, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString());

        if (Request.Form["txFDate"] != null)
        {
            FDate = Request.Form["txFDate"].ToString();
            TDate = Request.Form["txTDate"].ToString();
        }
    }

    public void BindTaskList(string Title, string Type, string Complete, string FDate, string TDate)
    {
        TaskBLL taskBLL = new TaskBLL(Page);

        if (Title != "")
        {
            taskBLL.QueryTitle(Title);
        }
        if (FDate != "")
        {
            // Single quotes are doubled so the value stays inside the SQL string literal.
            taskBLL.Filter = " PubDate>='" + FDate.Replace("'", "''") + "'";
        }
        if (TDate != "")
        {
            // Adding 23:59:59 makes the whole end day count as inside the range.
            taskBLL.Filter = " PubDate<='" + TDate.Replace("'", "''") + " 23:59:59'";
        }
        // A value of "-1" in either drop-down means that filter is not applied.
        if (Type != "-1")
        {
            taskBLL.QueryTypeSid(Convert.ToInt32(Type));
        }
        if (Complete != "-1")
        {
            taskBLL.QueryIsComplete(Convert.ToInt32(Complete));
        }

        taskBLL.Order = " PubDate desc";
        DataTable dt = taskBLL.GetList();

        GridView1.DataSource = dt;
        GridView1.DataBind();

        // The DataTable is already filled and bound, so closing the BLL here leaves the grid data
        // intact.
        taskBLL.Close(); taskBLL.Dispose();
 
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows are translated.
        if (e.Row.RowIndex > -1)
        {
            string Type = e.Row.Cells[3].Text;
            string Priority = e.Row.Cells[4].Text;
            string IsCompleted = e.Row.Cells[5].Text;

            // Cells 3 and 4 arrive as numeric ids and are swapped for display names.
            e.Row.Cells[3].Text = GetTaskTypeName(Convert.ToInt32(Type));
            e.Row.Cells[4].Text = GetTaskPriorityName(Convert.ToInt32(Priority));
            // A code other than 0, 1 or 2 is left in the cell as its raw text.
            switch (IsCompleted)
            {
                case "0":
                    IsCompleted = "未完成";
                    break;

                case "1":
                    IsCompleted = "待验收";
                    break;

                case "2":
                    IsCompleted = "已完成";
                    break;
            }
            e.Row.Cells[5].Text = IsCompleted;
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;

        // Rebinding with the current inputs keeps the filters in effect when the page changes.
        BindTaskList(txTitle.Text, dlType.SelectedValue, dlComplete.SelectedValue, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString());

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // The id column is hidden on the header as well as on data rows so that headers stay lined
        // up with the data cells.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false; //隐藏单元格
        }
    }
}
