/*
 * Shows the current user's tasks in a grid, newest first, optionally filtered by title and by a
 * publish-date range, and deletes a task when the request carries "del" and "Sid". Page_Load
 * always binds an unfiltered list first; the query button and paging handlers then rebind with the
 * filter inputs, because control events run after Load. FDate and TDate keep the submitted date
 * strings after a query, page change or successful delete.
 */
using System;
using System.Data;
using System.Configuration;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class Task_MyTask_TaskList : ParentPage
{
    public string FDate = "";
    public string TDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["del"] != null)
        {
            //删除

            string Sid = Request["Sid"].ToString();

            System.Data.SqlClient.SqlParameter[] parameters ={
                                                    new System.Data.SqlClient.SqlParameter("@TaskSid",Sid)
                                                 };
            int taskSid;
            bool owned = false;
            // The task is deleted only if it belongs to this user: the lookup filters by user and
            // Sid and must return a row. A non-numeric Sid leaves owned false, so num stays 0 and
            // no alert is shown.
            if (int.TryParse(Sid, out taskSid))
            {
                TaskBLL chk = new TaskBLL(Page);
                chk.QueryUserSid(Convert.ToInt32(m_UserSid));
                chk.QuerySid(taskSid);
                DataTable dtOwn = chk.GetList();
                chk.Close();
                chk.Dispose();
                owned = dtOwn.Rows.Count > 0;
            }
            // num is the count returned by the DelTask stored procedure, which is called with
            // @TaskSid.
            int num = owned ? SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], System.Data.CommandType.StoredProcedure, "DelTask", parameters) : 0;

            if (num >= 1)
            {
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');</script>");

                if (Request.Form["txFDate"] != null)
                {
                    FDate = Request.Form["txFDate"].ToString();
                    TDate = Request.Form["txTDate"].ToString();
                }
            }

        }


        BindTaskList("", "", "", m_UserSid);
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks and before base
        // initialisation.
        this.m_ModuleCode = "004001002";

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


        TaskBLL bll = new TaskBLL(Page);
        if (Title != "")
        {
            bll.QueryTitle(Title);
        }
        string filter = "";
        DateTime date;
        if (FDate != "" && DateTime.TryParse(FDate, out date))
        {
            // The parsed date is written in an invariant "yyyy-MM-dd HH:mm:ss" form, so a
            // date-only input starts at midnight.
            filter = " PubDate>='" + date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";

        }
        if (TDate != "" && DateTime.TryParse(TDate, out date))
        {
            if (filter != "")
            {
                // Both clauses begin with a space, so joining them with " and" gives a valid
                // condition.
                filter += " and";
            }
            // The time 23:59:59 is written literally, so the end date includes that whole day.
            filter += " PubDate<='" + date.ToString("yyyy-MM-dd 23:59:59", CultureInfo.InvariantCulture) + "'";

        }
        if (filter != "")
        {
            bll.Filter = filter;
        }
       
        if (SenderSid != "")
        {

            // SenderSid must be an integer string here, or Convert.ToInt32 throws.
            bll.QueryUserSid(Convert.ToInt32(SenderSid));
        }

        bll.Order = " Sid desc";

        DataTable dt = bll.GetList();
        this.GridView1.DataSource = dt;
        this.GridView1.DataBind();
        bll.Close();
        bll.Dispose();

        // This counts every matching row, not just the visible grid page.
        this.RecordCount = dt.Rows.Count;
    }

    public int RecordCount;

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped.
        if (e.Row.RowIndex > -1)
        {
            string Type = e.Row.Cells[1].Text;
            string Priority = e.Row.Cells[2].Text;

            // Cells 1 and 2 must hold integer codes; they are replaced with display names.
            e.Row.Cells[1].Text = this.GetTaskTypeName(Convert.ToInt32(Type));
            e.Row.Cells[2].Text = this.GetTaskPriorityName(Convert.ToInt32(Priority));
        }
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The page index is set before rebinding, so the new page uses the same filters.
        this.GridView1.PageIndex = e.NewPageIndex;
        BindTaskList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);

        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
}
