/*
 * Serves the list of tasks assigned to the logged-in user that are still unread and incomplete,
 * and lets the user claim one through a link carrying its Sid. OnInit checks login and permission
 * before anything else. Page_Load runs the claim stored procedure when Sid is present, then binds
 * the unfiltered list, and the query and paging handlers rebind with the title filter and the
 * posted date range. FDate, TDate and RecordCount are public so the page markup can write them
 * into the date inputs and the record total.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public class Task_MyTask_TaskListL : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected TextBox txTitle;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;

    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The Request indexer looks in the query string and posted form, among others, so a Sid
        // from the claim link marks a claim request.
        if (Request["Sid"] != null)
        {
            string taskSid = Request["Sid"].ToString();
            string userSid = m_UserSid;
            SqlParameter[] parameters = new SqlParameter[2];
            parameters[0] = new SqlParameter("@TaskSid", (object)taskSid);
            parameters[1] = new SqlParameter("@UserSid", (object)userSid);
            int result = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateTaskDraw", parameters);
            // The procedure's affected-row count must be at least 1 for the success alert; with 0
            // no message is shown.
            if (result >= 1)
            {
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('任务领取成功!');</script>");
                if (Request.Form["txFDate"] != null)
                {
                    FDate = Request.Form["txFDate"].ToString();
                    TDate = Request.Form["txTDate"].ToString();
                }
            }
        }
        // Runs on every load, postbacks included, with empty filters; the click and paging
        // handlers run after Page_Load and rebind with the real filters, so their result is the
        // one displayed.
        BindTaskList("", "", "", m_UserSid);
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "004001003";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindTaskList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// Adds a condition only for each non-empty filter; Title is matched anywhere in the title, and
    /// TDate gets " 23:59:59" appended so tasks from the whole end day are included.
    /// </summary>
    public void BindTaskList(string Title, string FDate, string TDate, string SenderSid)
    {
        string sql = "";
        List<SqlParameter> parameters = new List<SqlParameter>();
        sql = "select t.Sid,t.Title,t.TypeSid,t.PrioritySid,t.IsComplete,t.PubDate from Task t left join TaskExecute e on t.Sid=e.TaskSid\r\nwhere e.UserSid=@UserSid and e.IsRead=0 and t.IsComplete=0";
        parameters.Add(new SqlParameter("@UserSid", (object)SenderSid ?? DBNull.Value));
        if (Title != "")
        {
            sql = sql + " and t.Title like '%' + @Title + '%'";
            parameters.Add(new SqlParameter("@Title", (object)Title ?? DBNull.Value));
        }
        if (FDate != "")
        {
            sql = sql + " and t.PubDate>=@FDate";
            parameters.Add(new SqlParameter("@FDate", (object)FDate ?? DBNull.Value));
        }
        if (TDate != "")
        {
            sql = sql + " and t.PubDate<=@TDate";
            parameters.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        DataTable table = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, parameters.ToArray()).Tables[0];
        GridView1.DataSource = table;
        GridView1.DataBind();
        RecordCount = table.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows convert their type and
        // priority ids into names through the base page lookups.
        if (e.Row.RowIndex > -1)
        {
            string typeSid = e.Row.Cells[1].Text;
            string prioritySid = e.Row.Cells[2].Text;
            e.Row.Cells[1].Text = base.GetTaskTypeName(Convert.ToInt32(typeSid));
            e.Row.Cells[2].Text = base.GetTaskPriorityName(Convert.ToInt32(prioritySid));
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding so the grid shows that page of the filtered
        // result.
        GridView1.PageIndex = e.NewPageIndex;
        BindTaskList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    public string FDate = "";
    public string TDate = "";

    public Task_MyTask_TaskListL()
    {
    }
}
