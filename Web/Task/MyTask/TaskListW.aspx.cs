/*
 * Lists tasks that are assigned to and read by the logged-in user and are not yet complete,
 * filtered by title and publish-date range, and shows them in GridView1. OnInit sets the module
 * code and runs the login and permission checks first. Page_Load handles a completion request
 * arriving as a Sid parameter and then binds the unfiltered list. The query and paging handlers
 * rebind with the posted filters. FDate, TDate and RecordCount are public so the page markup can
 * echo the date filters and show the row count.
 */
using System;
using System.Collections.Generic;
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
using DallaVan.Lib;
using DallaVan.BLL;

public class Task_MyTask_TaskListW : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox txTitle;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;
    public int RecordCount;
    /// <summary>
    /// Written into the date inputs at render time; they stay empty unless a handler copies in the
    /// posted values.
    /// </summary>
    public string FDate = "";
    public string TDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        //完成任务
        if (!IsPostBack && Request["Sid"] != null)
        {
            // Convert.ToInt32 below throws if Sid or the user id is not numeric.
            string Sid = Request["Sid"].ToString();
            string UserSid = m_UserSid;
            TaskanswerBLL ta = new TaskanswerBLL(Page);
            ta.QueryTaskSid(Convert.ToInt32(Sid));
            ta.QueryUserSid(Convert.ToInt32(UserSid));
            // Looks up answer rows for this task and user; a non-empty result is the only
            // condition checked before the update runs.
            DataTable dt = ta.GetList();
            ta.Close();
            ta.Dispose();

            if (dt.Rows.Count > 0)
            {
                SqlParameter[] parameters = new SqlParameter[]{
                                new SqlParameter("@TaskSid",Sid)
                                };

                // Runs the UpdateTaskApply stored procedure with the task Sid. The success alert
                // is registered only when it reports at least one affected row.
                int rows = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateTaskApply", parameters);
                if (rows >= 1)
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");

                    // A request made by following a link posts no form, so FDate and TDate
                    // normally stay empty on this path.
                    if (Request.Form["txFDate"] != null)
                    {
                        FDate = Request.Form["txFDate"].ToString();
                        TDate = Request.Form["txTDate"].ToString();
                    }
                }
            }
            else
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('只有任务负责人才有该操作的权力!');</script>");
            }
        }

        // Runs on every request, postbacks included, so a query or page change first binds the
        // unfiltered list and the event handler then rebinds with its filters.
        BindTaskList("", "", "", m_UserSid);
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks and before base.OnInit.
        m_ModuleCode = "004001004";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 根据查询条件绑定任务列表
    /// </summary>
    /// <param name="Title"></param>
    /// <param name="FDate"></param>
    /// <param name="TDate"></param>
    /// <param name="SenderSid"></param>
    public void BindTaskList(string Title, string FDate, string TDate, string SenderSid)
    {
        // Inside this method FDate and TDate are the parameters, not the page fields. Each filter
        // is added only for a non-empty value and always as a SQL parameter, and the title is
        // wrapped in % wildcards for a contains match.
        string strSql = "";
        strSql =
            "select t.Sid,t.Title,t.TypeSid,t.PrioritySid,t.IsComplete,t.PubDate from Task t left join TaskExecute e on t.Sid=e.TaskSid\r\n" +
            "where e.UserSid=@UserSid and e.IsRead=1 and t.IsComplete=0";
        List<SqlParameter> parameters = new List<SqlParameter>();
        parameters.Add(new SqlParameter("@UserSid", (object)SenderSid ?? DBNull.Value));

        if (Title != "")
        {
            strSql = strSql + " and t.Title like '%' + @Title + '%'";
            parameters.Add(new SqlParameter("@Title", (object)Title ?? DBNull.Value));
        }

        if (FDate != "")
        {
            strSql = strSql + " and t.PubDate>=@FDate";
            parameters.Add(new SqlParameter("@FDate", (object)FDate ?? DBNull.Value));
        }

        if (TDate != "")
        {
            strSql = strSql + " and t.PubDate<=@TDate";
            // Appending 23:59:59 makes the end date inclusive, so rows published at any time on
            // that day still match.
            parameters.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }

        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, parameters.ToArray()).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        // Counts every matching row, not only the rows on the current page.
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows have RowIndex -1, so only data rows have their cells
        // converted.
        if (e.Row.RowIndex > -1)
        {

            string TypeSid = e.Row.Cells[1].Text;
            string PrioritySid = e.Row.Cells[2].Text;

            e.Row.Cells[1].Text = GetTaskTypeName(Convert.ToInt32(TypeSid));
            e.Row.Cells[2].Text = GetTaskPriorityName(Convert.ToInt32(PrioritySid));




        }
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // The posted dates are copied into FDate and TDate after binding; both steps finish before
        // render, so the inputs keep their values.
        BindTaskList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // PageIndex is set before rebinding, so the new data shows the requested page.
        GridView1.PageIndex = e.NewPageIndex;
        BindTaskList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
}
