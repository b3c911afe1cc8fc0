/*
 * Lists the current user's news items in a grid and deletes them. Items can be filtered by type,
 * title keyword and publish date range. Page_Load first handles a single-item delete signalled by
 * a "del" request value; on first load it then fills the type dropdown and binds the list. The
 * query, paging and bulk-delete handlers each rebind from the posted title and date fields, then
 * copy those dates into the public FDate and TDate fields.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DallaVan.BLL;

public partial class DeskTop_News_InfoListF : ParentPage
{
    public string FDate = "";
    public string TDate = "";
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        this.bnDel.Attributes.Add("onclick", "return deleteit(this.form)");
        if (Request["del"] != null)
        {
            string sid = Request["Sid"].ToString();
            // Deletion runs only when IsOwnNews finds a News row with this Sid owned by m_UserSid;
            // otherwise flag stays 0, and no alert or date copy happens.
            int flag = IsOwnNews(Convert.ToInt32(sid)) ? DelNews(Convert.ToInt32(sid)) : 0;
            if (flag >= 1)
            {
                this.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                // The posted date range is kept only after a successful single delete.
                if (Request.Form["txFDate"] != null)
                {
                    this.FDate = Request.Form["txFDate"].ToString();
                    this.TDate = Request.Form["txTDate"].ToString();
                }
            }

        }
        // The list is bound here only on the first request; on postbacks the event handlers rebind
        // it.
        if (!this.Page.IsPostBack)
        {
            this.dlType.DataSource = GetNewsTypeList();
            this.dlType.DataTextField = "Name";
            this.dlType.DataValueField = "Sid";
            this.dlType.DataBind();
            // Empty title and dates skip those filters, but the dropdown's selected type still
            // applies.
            this.BindNewsList("", "", "", m_UserSid);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckLogin and CheckPerm run, and both run before
        // base.OnInit.
        this.m_ModuleCode = "011002003003";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }


    protected void bnQuery_Click(object sender, EventArgs e)
    {
        this.BindNewsList(this.txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        this.FDate = Request.Form["txFDate"].ToString();
        this.TDate = Request.Form["txTDate"].ToString();
    }

    //Start-------------------------获取新闻信息-----------------------------
    public void BindNewsList(string Title, string FDate, string TDate, string UserSid)
    {
        string sql = "";
        List<SqlParameter> paras = new List<SqlParameter>();
        // "where 1=1" lets every optional filter below be appended with a plain " and ".
        sql = "select n.Sid,n.Title,t.Name as Type,n.PubDate from News n inner join NewsType t on n.TypeSid=t.Sid where 1=1";
        // A selected value of "-1" means no type filter.
        if (this.dlType.SelectedValue != "-1")//栏目类别
        {
            sql = sql + " and TypeSid=@TypeSid";
            paras.Add(new SqlParameter("@TypeSid", this.dlType.SelectedValue));
        }
        if (Title != "")//标题关键字。
        {
            // The keyword is passed as a parameter and concatenated with wildcards inside SQL,
            // giving a contains-match.
            sql = sql + " and Title like '%' + @Title + '%'";
            paras.Add(new SqlParameter("@Title", Title));
        }
        if (FDate != "")//开始日期。
        {
            sql = sql + " and Pubdate>=@FDate";
            paras.Add(new SqlParameter("@FDate", FDate));
        }
        if (TDate != "")//结束日期。
        {
            sql = sql + " and Pubdate<=@TDate";
            // Appending " 23:59:59" makes the end date inclusive, so items published any time on
            // that day still match.
            paras.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        // An empty UserSid adds no owner filter.
        if (UserSid != "")
        {
            sql = sql + " and UserSid=@UserSid";
            paras.Add(new SqlParameter("@UserSid", UserSid));
        }
        sql = sql + " order by n.Sid desc";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, paras.ToArray()).Tables[0];
        this.GridView1.DataSource = dt;
        this.GridView1.DataBind();
        // Counts every matching row, not only the rows on the current grid page.
        this.RecordCount = dt.Rows.Count;
        
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before rebinding, or the grid would render the old page.
        this.GridView1.PageIndex = e.NewPageIndex;
        this.BindNewsList(this.txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        this.FDate = Request.Form["txFDate"].ToString();
        this.TDate = Request.Form["txTDate"].ToString();

    }

    //End-------------------------获取新闻信息-----------------------------

    //Start-------------------------隐藏Sid列-----------------------------
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {

        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            // Hides the first cell in header and data rows; bnDel_Click still reads the Sid and
            // the checkbox from this cell on postback.
            e.Row.Cells[0].Visible = false;

        }



    }
    //End-------------------------隐藏Sid列-----------------------------
    #region 删除新闻
    protected void bnDel_Click(object sender, EventArgs e)
    {
        CheckBox cbox;
        foreach (GridViewRow gv in this.GridView1.Rows)
        {
            // Cell 0 holds both the chkID checkbox and the news Sid text that is parsed for
            // deletion.
            cbox = (CheckBox)gv.Cells[0].FindControl("chkID");
            if (cbox.Checked)
            {
                DelNews(Convert.ToInt32(gv.Cells[0].Text));
            }
        }
        this.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
        // Rebinding after the loop makes the grid drop the deleted rows.
        this.BindNewsList(this.txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        if (Request.Form["txFDate"] != null)
        {
            this.FDate = Request.Form["txFDate"].ToString();
            this.TDate = Request.Form["txTDate"].ToString();
        }
    }
    public int DelNews(int NewsSid)
    {
        SqlParameter[] paras = { new SqlParameter("@NewsSid", NewsSid)
                                  };
        // Returns the affected-row count from the "DelNews" stored procedure; Page_Load treats 1
        // or more as success.
        int flag = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelNews", paras);
        return flag;
    }
    private bool IsOwnNews(int NewsSid)
    {
        SqlParameter[] paras = { new SqlParameter("@NewsSid", NewsSid), new SqlParameter("@UserSid", m_UserSid) };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, "select Sid from News where Sid=@NewsSid and UserSid=@UserSid", paras).Tables[0];
        // True when the news item exists and belongs to the current user.
        return dt.Rows.Count > 0;
    }
    #endregion
}
