/*
 * Shows the user's mobile messages in a paged grid, optionally filtered by content text and a date
 * range. OnInit sets the module code before the login and permission checks. The first load binds
 * with no filters. The query button and grid paging both re-read the content box and the posted
 * date fields, then rebind. FDate and TDate are set after binding so the page can show the dates
 * that were posted back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.Lib;
using DallaVan.BLL;

public partial class DeskTop_Msg_MobileListL : ParentPage
{
    public int RecordCount;
    public string FDate = "";
    public string TDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
    	if( !this.Page.IsPostBack )
    	{
                    BindMsgList("", "", "", m_UserSid);    		
    	}
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before CheckLogin and CheckPerm run.
        m_ModuleCode = "001005002002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // The txFDate and txTDate form fields must be posted, because a missing field makes
        // ToString throw.
        this.BindMsgList(this.txContent.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// 查询列表信息
    /// </summary>
    /// <param name="Content">Content:string</param>
    /// <param name="SenderSid">SenderSid:string</param>
    public void BindMsgList(string Content, string FDate, string TDate, string SenderSid)
    {
    	MobilemsgBLL bll = new MobilemsgBLL(this.Page);
            bll.Filter = " SendMobile<>''";
            if (Content != "")
            {
                bll.QueryContent(Content);
            }

            if (FDate != "")
            {
                // Single quotes are doubled before the text goes into the SQL literal, so O'x
                // becomes O''x.
                bll.Filter = " Pubdate>='" + FDate.Replace("'", "''") + "'";
            }
            if (TDate != "")
            {
                // The end-of-day time is appended so that rows from anywhere on the end date
                // match.
                bll.Filter = " Pubdate<='" + TDate.Replace("'", "''") + " 23:59:59'";
            }

            bll.QueryIsTime(1);

            //排序
            bll.Order = " Sid desc";
            //初始数据
            System.Data.DataTable dt = bll.GetList();
            GridView1.DataSource = dt;
            GridView1.DataBind();

            //访问数据库步骤
            bll.Close();
            bll.Dispose();

            //初始记录函数
            this.RecordCount = dt.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding so the grid renders the requested page with
        // the same filters.
        GridView1.PageIndex = e.NewPageIndex;
        this.BindMsgList(this.txContent.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
}
