/*
 * Lists the current user's DayComplete records with Type 1 in a grid, newest first, filtered by an
 * optional title and date range. Records are deleted one at a time through a "del" request with an
 * "Sid" value, or in bulk from checked grid rows. OnInit sets the module code and runs the login
 * and permission checks before the page loads. Query, paging and bulk delete each rebind the grid
 * from the title box and the posted txFDate/txTDate values, then copy those dates into FDate and
 * TDate. Every delete goes through DelWork, which first confirms the record belongs to the current
 * user.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;

public partial class DeskTop_WorkPlan_InfoList : ParentPage
{
    /// <summary>
    /// Posted date-range text kept after a query, page change or delete; it stays empty on the
    /// first load.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    /// <summary>
    /// Row count of the last BindWorkList call, across all pages rather than just the visible one.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        bnDel.Attributes.Add("onclick", "return deleteit(this.form)");

        //删除操作
        if (Request["del"] != null)
        {
            string delID = Request["Sid"].ToString();
            // DelWork returns 1 on success and 0 when the record isn't the user's or the delete
            // fails; the alert and date memory follow only a result of 1 or more.
            int ret = DelWork(Convert.ToInt32(delID));
            if (ret >= 1)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");

                //记忆操作
                if (Request.Form["txFDate"] != null)
                {
                    FDate = Request.Form["txFDate"].ToString();
                    TDate = Request.Form["txTDate"].ToString();
                }

            }
        }

        // The first request binds the unfiltered list, and later postbacks rebind from their event
        // handlers.
        if (!Page.IsPostBack)
        {
            BindWorkList("", "", "", m_UserSid);
        }

    }

    protected override void OnInit(EventArgs e)
    {
        // Set before CheckLogin and CheckPerm, which both run ahead of base.OnInit and so before
        // Page_Load.
        m_ModuleCode = "001008002";

        CheckLogin(true);
        CheckPerm();

        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindWorkList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    #region 通用函数
    /// <summary>
    /// 绑定信息列表
    /// </summary>
    public void BindWorkList(string Title, string FDate, string TDate, string UserSid)
    {
        string strSQL = "";

        // Each non-empty filter below adds one more AND clause to this base query.
        strSQL = "select * from DayComplete where Type=1 and UserSid=" + UserSid;

        if (Title != "")
        {
            strSQL += " and Title like '%" + EscapeSql(Title) + "%'";
        }

        if (FDate != "")
        {
            strSQL += " and Pubdate>='" + EscapeSql(FDate) + "'";
        }

        if (TDate != "")
        {
            // Appending 23:59:59 makes the end date take in that whole day, so TDate "X" compares
            // against "X 23:59:59".
            strSQL += " and Pubdate<='" + EscapeSql(TDate) + " 23:59:59'";
        }

        strSQL += " order by PubDate desc";

        DataTable dataTable = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSQL).Tables[0];
        GridView1.DataSource = dataTable;
        GridView1.DataBind();
        RecordCount = dataTable.Rows.Count;
    }

    private static string EscapeSql(string value)
    {
        // Doubles each single quote so the text stays inside its SQL string literal, turning it's
        // into it''s.
        return value == null ? null : value.Replace("'", "''");
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index must be set before rebinding so DataBind shows that page.
        this.GridView1.PageIndex = e.NewPageIndex;
        BindWorkList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    protected void bnDel_Click(object sender, EventArgs e)
    {
        foreach (GridViewRow row in GridView1.Rows)
        {
            // Cell 0 holds the chkID checkbox, and its Text is read below as the record Sid.
            CheckBox cb = (CheckBox)row.Cells[0].FindControl("chkID");
            if (cb.Checked)
            {
                // DelWork's result isn't checked, so the alert after the loop appears whatever
                // each delete returned.
                DelWork(Convert.ToInt32(row.Cells[0].Text));
            }
        }
        Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");

        BindWorkList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);

        //记忆操作
        if (Request.Form["txFDate"] != null)
        {
            FDate = Request.Form["txFDate"].ToString();
            TDate = Request.Form["txTDate"].ToString();
        }
    }

    public int DelWork(int WorkSid)
    {
        if (!IsOwnWork(WorkSid))
        {
            return 0;
        }

        DaycompleteBLL dao = new DaycompleteBLL(this.Page);
        bool retval = dao.Delete(WorkSid);
        // The DAO is closed and then disposed after one delete; it isn't reused.
        dao.Close();
        dao.Dispose();

        if (retval)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    private bool IsOwnWork(int WorkSid)
    {
        string strSQL = "select Sid from DayComplete where Sid=" + WorkSid + " and UserSid=" + m_UserSid;
        DataTable dataTable = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSQL).Tables[0];
        // True when a row matches both the given Sid and the current user.
        return dataTable.Rows.Count > 0;
    }

    #endregion
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            // Hides the Sid column for header and data rows, leaving footer and pager rows
            // unchanged.
            e.Row.Cells[0].Visible = false;
        }
    }
}
