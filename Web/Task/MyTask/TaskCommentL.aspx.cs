/*
 * Shows the comments posted on one task in a paged grid, each joined with the poster's name. The
 * task id comes from the query string on each load and is stored in txTaskSid. Paging and the
 * button read it back from there.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using DallaVan.BLL;

public partial class Task_MyTask_TaskCommentL : ParentPage
{
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["TaskSid"] != null)
        {
            txTaskSid.Text = Request["TaskSid"].ToString();
            BindCommentList(Convert.ToInt32(txTaskSid.Text));
        }
    }
    #region 权限设置
    protected override void OnInit(EventArgs e)
    {
        // The module code is cleared before the login and permission checks, which run ahead of
        // base initialization.
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    #endregion

    public void BindCommentList(int TaskSid)
    {
        string sql = "";
        sql = @"select c.Sid,Title,Content,PubDate,p.Name from TaskComment c inner join PerInfo p on c.UserSid=p.UserSid where c.TaskSid=" + TaskSid;
        
        DataTable dt =SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"],CommandType.Text,sql).Tables[0];

        GridView1.DataSource = dt;
        GridView1.DataBind();

        // This is the total number of rows fetched, not the number shown on the current grid page.
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The index is set before rebinding so the re-queried data opens on the chosen page.
        GridView1.PageIndex = e.NewPageIndex;
        BindCommentList(Convert.ToInt32(txTaskSid.Text));
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("TaskComment.aspx?TaskSid=" + txTaskSid.Text);
    }
}
