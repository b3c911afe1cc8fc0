/*
 * Lists the current user's emails in a paged grid filtered by title and a date range, and deletes
 * one when the request carries "del" and a "Sid" that IsOwnEmail accepts. Page_Load handles the
 * delete and binds an unfiltered list, then the query and paging handlers rebind with the posted
 * title and dates and keep those dates in FDate and TDate.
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
using System.Data.SqlClient;

public partial class DeskTop_Email_MailListC : ParentPage
{
    public int RecordCount = 0;
    public string FDate = "";
    public string TDate = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["del"] != null && IsOwnEmail(Request["Sid"]))
        {
            string sid = Request["Sid"].ToString();
            SqlParameter[] param = new SqlParameter[]
            { 															  
                new SqlParameter("@EmailSid",sid)
            };
            int res = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelEmail", param);
            // The alert and date restore happen only when the stored procedure reports at least
            // one affected row.
            if (res >= 1)
            {
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");
                // The ?? "" covers requests that carry no date form fields.
                FDate = Request.Form["txFDate"] ?? "";
                TDate = Request.Form["txTDate"] ?? "";
            }
        }
        // Page_Load runs before postback event handlers, so a query or page change rebinds this
        // unfiltered list with its own filters.
        BindEmailList("", "", "", m_UserSid);
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckLogin and CheckPerm, which both run before
        // base.OnInit.
        m_ModuleCode = "001002004";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // These handlers require the txFDate and txTDate form fields, because ToString on a
        // missing field throws.
        BindEmailList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// 绑定邮件列表
    /// </summary>
    public void BindEmailList(string Title, string FDate, string TDate, string SenderSid)
    {
        EmailBLL BE = new EmailBLL(this.Page);
        BE.QueryStatus(0);
        if (Title != "")
        {
            BE.QueryTitle(Title);
        }
        DateTime date;
        if (FDate != "" && DateTime.TryParse(FDate, out date))
        {
            BE.Filter = " Pubdate>='" + date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
        if (TDate != "" && DateTime.TryParse(TDate, out date))
        {
            // The literal T23:59:59 replaces any typed time, so the whole end day is included.
            BE.Filter =" Pubdate<='" + date.ToString("yyyy-MM-ddT23:59:59", CultureInfo.InvariantCulture) + "'";
        }
        if (SenderSid != "")
        {
            // A non-numeric SenderSid makes Convert.ToInt32 throw.
            BE.QuerySendSid(Convert.ToInt32(SenderSid));
        }
        BE.Order = " Sid desc";
        DataTable dt = BE.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        BE.Close();
        BE.Dispose();
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped.
        if (e.Row.RowIndex > -1)
        {
            string type = e.Row.Cells[1].Text;
            // Only the text "1" becomes "一般"; any other value, including empty, shows "重要".
            if (type.Equals("1")) { type = "一般"; } else { type = "重要"; }
            e.Row.Cells[1].Text =type;
        }

    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindEmailList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
}
