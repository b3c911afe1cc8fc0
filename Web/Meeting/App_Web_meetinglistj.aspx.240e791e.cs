/*
 * Lists the meetings the signed-in user takes part in and lets that user mark one complete.
 * Page_Load first handles a completion request when a Sid arrives, then binds the grid with no
 * filters. The query and paging handlers run after Page_Load and bind again with the title and the
 * posted dates, so their result is what renders. They also copy the dates into FDate and TDate so
 * the markup can write them back.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Data .SqlClient;
using DallaVan.Lib;
using DallaVan.BLL;

public class Meeting_MeetingListJ : ParentPage, System.Web.SessionState.IRequiresSessionState {

    protected System.Web.UI.WebControls.TextBox txTitle;

    protected System.Web.UI.WebControls.Button bnQuery;

    protected System.Web.UI.WebControls.GridView GridView1;

    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// 记录数
    /// </summary>
    public int RecordCount;

    /// <summary>
    /// 页面加载
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // A Sid here comes from the 会议完成 link in each grid row, which points back to this page
        // with the meeting's Sid. A non-numeric value makes Convert.ToInt32 throw.
        if (Request["Sid"] != null)
        {
            string meetingSid = Request["Sid"].ToString();
            string sql = "";
            MeetinganswerBLL answerBll = new MeetinganswerBLL(this.Page);
            answerBll.QueryMeetingSid(Convert.ToInt32(meetingSid));
            answerBll.QueryUserSid(Convert.ToInt32(m_UserSid));
            DataTable answers = answerBll.GetList();
            ((CommonBaseBusiness)answerBll).Close();
            answerBll.Dispose();
            // The update runs only when the answer lookup for this meeting and the current user
            // returns at least one row. Otherwise the user gets the alert and nothing changes.
            if (answers.Rows.Count > 0)
            {
                // Setting IsComplete to 2 drops the meeting from the list, because BindMeetingList
                // keeps only IsComplete=1. That bind runs after this step at the end of Page_Load,
                // so the meeting disappears in the same response.
                sql = "update Meeting set IsComplete=2 where Sid=@Sid";
                int rows = DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, new SqlParameter("@Sid", Convert.ToInt32(meetingSid)));
                if (rows >= 1)
                {
                    ClientScript.RegisterStartupScript(base.GetType(), "", "<script>alert('操作成功!');</script>");
                    if (Request.Form["txFDate"] != null)
                    {
                        FDate = Request.Form["txFDate"].ToString();
                        TDate = Request.Form["txTDate"].ToString();
                    }
                }
            }
            else
            {
                ClientScript.RegisterStartupScript(base.GetType(), "", "<script>alert('只有该会议的主持人才有该操作的权利!');</script>");
            }
        }
        // Runs on every request, postbacks included. A later query or paging handler binds again
        // with filters and replaces this unfiltered result.
        BindMeetingList("", "", "", m_UserSid);
    }

    /// <summary>
    /// 初始化，检查登录和权限
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "006003";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 查询
    /// </summary>
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // Both date inputs are plain HTML fields, so their values are read from the posted form.
        // This handler expects both to be posted, and copies them into FDate and TDate for the
        // markup to write back.
        BindMeetingList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// 绑定会议列表
    /// </summary>
    public void BindMeetingList(string Title, string FDate, string TDate, string SenderSid)
    {
        string sql = "";
        List<SqlParameter> parms = new List<SqlParameter>();
        sql = "select m.Sid,m.Name,m.MeegtingLevel,m.PubDate,p.Name pName from Meeting m inner join MeetingExecute e on m.Sid=e.MeetingSid \r\ninner join PerInfo p on e.UserSid=p.UserSid where e.UserSid=@SenderSid";
        parms.Add(new SqlParameter("@SenderSid", (object)SenderSid ?? DBNull.Value));
        if (Title != "")
        {
            sql = sql + " and m.Name like @Title";
            parms.Add(new SqlParameter("@Title", "%" + Title + "%"));
        }
        if (FDate != "")
        {
            sql = sql + " and m.PubDate>=@FDate";
            parms.Add(new SqlParameter("@FDate", FDate));
        }
        if (TDate != "")
        {
            sql = sql + " and m.PubDate<=@TDate";
            // The end day gets its last second appended, so a value D becomes "D 23:59:59".
            // Meetings published at any time on that day then still pass the <= test.
            parms.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        sql += " and m.IsComplete=1";
        sql += " Order by m.Sid desc";
        DataTable table = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, parms.ToArray()).Tables[0];
        GridView1.DataSource = table;
        GridView1.DataBind();
        // Counts every matching row, not just the 12 shown on the current page. The markup prints
        // it after the handlers have run.
        RecordCount = table.Rows.Count;
    }

    /// <summary>
    /// 分页
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindMeetingList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// 显示重要级别
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped. Cells[1] is the level column: a
        // text of 1 gets the first label, and any other value, empty included, gets the second.
        if (e.Row.RowIndex > -1)
        {
            string level = e.Row.Cells[1].Text;
            if (level.Equals("1"))
            {
                e.Row.Cells[1].Text = "一般";
                return;
            }
            e.Row.Cells[1].Text = "重要";
        }
    }

    public string FDate = "";

    public string TDate = "";
    
    /// <summary>
    /// 构造函数
    /// </summary>
    public Meeting_MeetingListJ()
    {
    }
}
