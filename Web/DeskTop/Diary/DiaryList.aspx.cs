/*
 * Lists the logged-in user's diary entries in a grid, with an optional title search and
 * publish-date range, and deletes an entry when the request carries a "del" value. Page_Load
 * deletes an entry only after confirming it belongs to the current user, then binds the list with
 * no filters. The query button and grid paging rebind using the posted search values and copy the
 * posted dates into FDate and TDate for the page to read. OnInit runs the login and permission
 * checks before the base initialisation.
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

public partial class DeskTop_Diary_DiaryList : ParentPage
{
    /// <summary>
    /// Row count from the most recent bind, set after the grid is bound.
    /// </summary>
    public int RecordCount;
    public string FDate = "";
    public string TDate = "";

    protected void Page_Load(object sender,EventArgs e)
    {
        if(Request["del"]!=null)
        {
            string Sid=Request["Sid"].ToString();
            SqlParameter[] opar ={
                                  new SqlParameter("@Sid",Sid),
                                  new SqlParameter("@UserSid",m_UserSid)
                                  };
            // The delete goes ahead only if a row matches both the requested Sid and the current
            // user's Sid.
            DataTable own = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, "select Sid from SysDiary where Sid=@Sid and UserSid=@UserSid", opar).Tables[0];

            // Stays 0 when the entry is not the user's, so no success alert is shown.
            int Result = 0;
            if (own.Rows.Count > 0)
            {
                SqlParameter[] mpar ={
                                      new SqlParameter("@Sid",Sid)
                                      };

                Result = SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelSysDiary", mpar);
            }

            // Success means the procedure reported exactly one affected row.
            if (Result.Equals(1))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");
                if(Request.Form["txFDate"]!=null)
                {
                    FDate=Request.Form["txFDate"].ToString();
                    TDate=Request.Form["txTDate"].ToString();
                }
            }
        }
        // Runs on every load, including postbacks, with all filters empty.
        BindDiaryList("", "", "");
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Login is checked before permissions.
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindDiaryList(txContent.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString());
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// 绑定数据
    /// </summary>
    public void BindDiaryList(string Content, string FDate, string TDate)
    {        
        string Sql = ""; 
        List<SqlParameter> parms = new List<SqlParameter>();
        
        // Each optional filter below appends one clause and its matching parameter, so
        // placeholders and parameters stay paired.
        Sql = "select * from SysDiary where UserSid=" + m_UserSid ;
        if (Content != "")
        {
            Sql = Sql + " and Title like @Content";
            // Wrapping the text in % gives a substring match, so "trip" matches the title "Spring
            // trip".
            parms.Add(new SqlParameter("@Content", "%" + Content + "%"));
        }

        if (FDate != "")
        {
            Sql = Sql + " and Pubdate>=@FDate";
            parms.Add(new SqlParameter("@FDate", FDate));
        }

        if (TDate != "")
        {
            Sql = Sql + " and Pubdate<=@TDate";
            // A date D becomes "D 23:59:59", so entries from the whole end day are included.
            parms.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }

        // Rows come back with the highest Sid first.
        Sql = Sql + " order by Sid desc";

        DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, Sql, parms.ToArray()).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding so that DataBind shows the requested page.
        GridView1.PageIndex = e.NewPageIndex;
        BindDiaryList(txContent.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString());
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("DiaryPub.aspx");
    }
}
