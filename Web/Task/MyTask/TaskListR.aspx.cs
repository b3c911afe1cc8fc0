/*
 * Shows the signed-in user's subscribed tasks in a grid, optionally filtered by title and
 * publish-date range. Every request first binds the unfiltered list. The query button and the
 * grid's paging then rebind with the title box and the posted date fields. The row-bound handler
 * turns numeric type and priority codes into names and the read flag into a label.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DallaVan.BLL;

public partial class Task_MyTask_TaskListR : ParentPage
{
    public string FDate = "";
    public string TDate = "";
    /// <summary>
    /// Row count of the whole filtered result, not just the visible grid page.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on postbacks too, before the click or paging handler binds again with filters.
        BindTaskList("", "", "", m_UserSid);
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code must be set before CheckPerm, which runs after CheckLogin.
        base.m_ModuleCode = "004001007";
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
    public void BindTaskList(string Title, string FDate, string TDate, string SenderSid)
    {
        string sql = "";
        List<SqlParameter> parms = new List<SqlParameter>();
        sql = "select t.Sid,t.Title,t.TypeSid,t.PrioritySid,t.IsComplete,t.PubDate,e.IsRead from Task t left join TaskSubscibe e on t.Sid=e.TaskSid\r\n"
              + "where e.UserSid=@UserSid";
        parms.Add(new SqlParameter("@UserSid", (object)SenderSid ?? DBNull.Value));

        // An empty string skips a filter; each clause added is paired with its own parameter.
        if (Title != "")
        {
            sql += " and t.Title like '%' + @Title + '%'";
            parms.Add(new SqlParameter("@Title", (object)Title ?? DBNull.Value));
        }
        if (FDate != "")
        {
            sql += " and t.PubDate>=@FDate";
            parms.Add(new SqlParameter("@FDate", (object)FDate ?? DBNull.Value));
        }
        if (TDate != "")
        {
            sql += " and t.PubDate<=@TDate";
            // A date-only value becomes that day at 23:59:59, so tasks published any time on the
            // end day still match.
            parms.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        sql += " order by t.Sid desc";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, parms.ToArray()).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        RecordCount = dt.Rows.Count;
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are left unchanged.
        if (e.Row.RowIndex > -1)
        {
            string TaskType = e.Row.Cells[1].Text;
            string TaskPriority = e.Row.Cells[2].Text;
            string IsRead = e.Row.Cells[5].Text;
            //设置任务类型
            e.Row.Cells[1].Text = GetTaskTypeName(Convert.ToInt32(TaskType));
            //设置任务优先级
            e.Row.Cells[2].Text = GetTaskPriorityName(Convert.ToInt32(TaskPriority));
            // Only "0" counts as unread and is shown in red; any other value shows "已读" (read).
            if (IsRead.Equals("0"))
            {
                e.Row.Cells[5].Text = "<font color='ff0000'>未读</font>";
            }
            else
            {
                e.Row.Cells[5].Text = "已读";
            }
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding so the rebuilt grid opens on that page.
        this.GridView1.PageIndex = e.NewPageIndex;
        BindTaskList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    } 
}
