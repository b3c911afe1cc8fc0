/*
 * Shows the messages received by the logged-in user in a pageable grid, optionally filtered by
 * content text and a publish-date range. OnInit sets the module code, then checks login and
 * permission before base initialisation. Page_Load handles a delete request and binds the
 * unfiltered list on every request. The query button and paging handlers run after Page_Load and
 * rebind with the posted filters, so their result replaces that first binding. FDate and TDate
 * keep the posted date values, and RecordCount keeps the row count of the last binding.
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
using DallaVan.BLL;
using System.Data.SqlClient;

public class DeskTop_Msg_MsgListS : ParentPage
{
    protected TextBox txContent;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;

    public string FDate = "";
    public string TDate = "";
    public int RecordCount = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A request carrying del removes the current user's receiver entry for the message Sid
        // through the DelMsgReceiver procedure; the alert and the date echo happen only when
        // exactly one affected row is reported.
        if (Request["del"] != null)
        {
            string sid = Request["Sid"].ToString();

            SqlParameter[] parameters = new SqlParameter[]
            {
                new SqlParameter("@MsgSid",sid),
                new SqlParameter("@UserSid",m_UserSid)
            };

            int i = SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"],
                CommandType.StoredProcedure, "DelMsgReceiver", parameters);

            if (i.Equals(1))
            {
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");
                if (Request.Form["txFDate"] != null)
                {
                    FDate = Request.Form["txFDate"].ToString();
                    TDate = Request.Form["txTDate"].ToString();
                }
            }
        }

        BindMsgList("", "", "", m_UserSid);
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001005001002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindMsgList(txContent.Text,Request.Form["txFDate"].ToString(),Request.Form["txTDate"].ToString(), m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }

    public void BindMsgList(string Content, string FDate, string TDate, string ReceiverSid)
    {
        string where = "";
        List<SqlParameter> parameters = new List<SqlParameter>();
        where = "select n.Sid,n.Content,\r\n"
+"n.Pubdate,p.Name from Msg n left join MsgReceiver r on n.Sid=r.MsgSid inner join PerInfo p on n.UserSid=p.UserSid\r\n"
+"where r.UserSid=@ReceiverSid";
        parameters.Add(new SqlParameter("@ReceiverSid", (object)ReceiverSid ?? DBNull.Value));
        // Each filter is added only when its value is non-empty, and every value goes in as a
        // parameter; the content value is wrapped in % for a substring match.
        if (Content != "")
        {
            where = where + " and Content like '%' + @Content + '%'";
            parameters.Add(new SqlParameter("@Content", (object)Content ?? DBNull.Value));
        }
        if (FDate != "")
        {
            where = where + " and Pubdate>=@FDate";
            parameters.Add(new SqlParameter("@FDate", (object)FDate ?? DBNull.Value));
        }
        if (TDate != "")
        {
            where = where + " and Pubdate<=@TDate";
            // The end date gets 23:59:59 appended, so a day value such as yyyy-MM-dd includes
            // messages published at any time on that day.
            parameters.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        where = where + " order by n.Sid desc";
        DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"],
            CommandType.Text, where, parameters.ToArray()).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        // RecordCount counts all matched rows, not only the rows on the current grid page.
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set before rebinding; otherwise the grid would stay on its old
        // page.
        GridView1.PageIndex = e.NewPageIndex;
        BindMsgList(txContent.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(),m_UserSid);
        FDate = Request.Form["txFDate"].ToString();
        TDate = Request.Form["txTDate"].ToString();
    }
}
