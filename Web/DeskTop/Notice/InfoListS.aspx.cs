/*
 * Shows the current user's received notices in a grid, with optional title and publish-date
 * filters, paging, and removal of the user's receipt of a notice. Every request first binds the
 * unfiltered list in Page_Load. On postback, the query and paging handlers run after Page_Load in
 * the page lifecycle and rebind with the posted title and date filters. FDate and TDate keep the
 * posted date strings after a query, a page change or a successful removal.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.BLL;
using System.Web.UI.WebControls;

public class DeskTop_Notice_InfoListS : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox txTitle;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;
    public int RecordCount;

    public string FDate = "";
    public string TDate = "";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // A request carrying "del" removes the notice named by "Sid" for this user through the
        // DelNoticeReceiver procedure, and reports success only when exactly one row is affected.
        if (Request["del"] != null)
        {
            string strid = Request["Sid"].ToString();
            SqlParameter[] arrParams = new SqlParameter[2];
            arrParams[0] = new SqlParameter("@NoticeSid", strid);
            arrParams[1] = new SqlParameter("@UserSid", m_UserSid);

            int result = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelNoticeReceiver", arrParams);
            if (result.Equals(1))
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');</script>");

                if (Request.Form["txFDate"] != null)
                {
                    this.FDate = Request.Form["txFDate"].ToString();
                    this.TDate = Request.Form["txTDate"].ToString();
                }
            }
        }

        BindNoticeList("", "", "", m_UserSid);
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckLogin and CheckPerm so that the permission check
        // applies to this module, and both checks run before base initialization.
        m_ModuleCode = "001001002";     
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindNoticeList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);
        this.FDate = Request.Form["txFDate"].ToString();
        this.TDate = Request.Form["txTDate"].ToString();
    }

    /// <summary>
    /// 列表
    ///</summary>
    public void BindNoticeList(string Title, string FDate, string TDate, string ReceiverSid)
    {
        string EmpSql = "";
        List<SqlParameter> arrParams = new List<SqlParameter>();
        // Rows are limited to notices with a receiver row for the given user, because the where
        // clause filters on r.UserSid. A type other than 1 or 2 yields a null label.
        EmpSql = @"select n.Sid,n.Title,type=
case n.type
when 1 then '一般'
when 2 then '重要'
end ,
n.Pubdate,p.Name from Notice n left join NoticeReceiver r on n.Sid=r.NoticeSid inner join PerInfo p on n.SendSid=p.UserSid
where r.UserSid=@ReceiverSid";
        arrParams.Add(new SqlParameter("@ReceiverSid", (object)ReceiverSid ?? DBNull.Value));
        // Each filter adds a parameterized condition only when its argument is non-empty, so an
        // empty string means no filter. The title matches anywhere in the text.
        if (Title != "")
        {
            EmpSql = EmpSql + " and Title like '%' + @Title + '%'";
            arrParams.Add(new SqlParameter("@Title", (object)Title ?? DBNull.Value));
        }
        if (FDate != "")
        {
            EmpSql = EmpSql + " and Pubdate>=@FDate";
            arrParams.Add(new SqlParameter("@FDate", (object)FDate ?? DBNull.Value));
        }
        if(TDate!="")
        {
            EmpSql = EmpSql+" and Pubdate<=@TDate";
            // The end date is extended to the last second of that day so the whole day is
            // included; a value "D" is sent as "D 23:59:59".
            arrParams.Add(new SqlParameter("@TDate", TDate + " 23:59:59"));
        }
        
        EmpSql = EmpSql + " order by n.Sid desc";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, EmpSql, arrParams.ToArray()).Tables[0];


        GridView1.DataSource = dt;
        GridView1.DataBind();
        // RecordCount is the total number of rows returned, not the number shown on the current
        // grid page.
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {

        // The new page index is set before rebinding so the grid shows the requested page of the
        // refiltered data.
        GridView1.PageIndex = e.NewPageIndex;

        BindNoticeList(txTitle.Text, Request.Form["txFDate"].ToString(), Request.Form["txTDate"].ToString(), m_UserSid);  
        this.FDate = Request.Form["txFDate"].ToString();
        this.TDate = Request.Form["txTDate"].ToString();
    }
    
}
