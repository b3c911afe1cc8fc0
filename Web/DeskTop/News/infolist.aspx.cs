/*
 * Lists news items in a grid, filtered by news type, a title fragment and a publish-date range,
 * for a logged-in user who holds this page's module permission. Page_Load fills the type list on
 * the first request, then binds the grid on every request using only the type filter. The query
 * button and paging handlers bind again with the posted title and dates, so their later bind
 * decides what is shown. BindNewsList builds a parameterized query and stores the row count.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using System.Web.SessionState;
using System.Data;
using System.Configuration;

public partial class DeskTop_News_InfoList : ParentPage, IRequiresSessionState
{
    /// <summary>
    /// Empty unless the query or paging handler copies the posted dates in after binding.
    /// </summary>
    public string FDate = "", TDate = "";
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            dlType.DataSource = this.GetNewsTypeList();
            dlType.DataTextField = "Name";
            dlType.DataValueField = "Sid";
            dlType.DataBind();
        }
        this.BindNewsList("", "", "", this.m_UserSid);
    }

    protected override void OnInit(EventArgs e)
    {
        // Set before the login and permission checks so the code is in place when they run.
        m_ModuleCode = "001003001";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // ToString throws if the post lacks txFDate or txTDate.
        this.BindNewsList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), this.m_UserSid);
        this.FDate = Request.Form["txFDate"].ToString();
        this.TDate = Request.Form["txTDate"].ToString();
    }
    
    public void BindNewsList(string Title, string FDate, string TDate, string ReceiverSid)
    {
        string sqlString = "";
        List<SqlParameter> parameters = new List<SqlParameter>();
        // "where 1=1" lets every optional filter append with a uniform " and ".
        sqlString = "select n.Sid,n.Title,t.Name as Type,n.PubDate from News n inner join NewsType t on n.TypeSid=t.Sid where 1=1";
        // A selected value of "-1" means no type filter.
        if (dlType.SelectedValue != "-1")
        {
            sqlString = sqlString + " and TypeSid=@TypeSid";
            parameters.Add(new SqlParameter("@TypeSid", dlType.SelectedValue));
        }
        if (Title != "")
        {
            sqlString = sqlString + " and Title like '%' + @Title + '%'";
            parameters.Add(new SqlParameter("@Title", Title));
        }
        if (FDate != "")
        {
            sqlString = sqlString + " and Pubdate>=@FDate";
            parameters.Add(new SqlParameter("@FDate", FDate));
        }
        if (TDate != "")
        {
            sqlString = sqlString + " and Pubdate<=@TDate";
            // Appending 23:59:59 makes the end date inclusive, so items published later that day
            // still match.
            parameters.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        sqlString += " order by n.Sid desc";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlString, parameters.ToArray()).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        // Counts every matching row, not just those on the current grid page.
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        // The new index must be set before rebinding so the bind shows that page.
        GridView1.PageIndex = e.NewPageIndex;
        this.BindNewsList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), this.m_UserSid);
        this.FDate = Request.Form["txFDate"].ToString();
        this.TDate = Request.Form["txTDate"].ToString();
    }

    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            // Hides the first column in header and data rows, so it stays in each row but is not
            // displayed.
            e.Row.Cells[0].Visible = false;
        }
    }

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
}
