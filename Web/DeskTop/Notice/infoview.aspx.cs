/*
 * Shows one notice to the logged-in user. On load it reads the notice only when a NoticeReceiver
 * row links it to the current user. It then fills the public string fields with the title,
 * content, type label, attachment, date, sender name and receiver list. If no row matches, every
 * field stays empty.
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
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class DeskTop_Notice_InfoView : ParentPage
{
    public string sTitle = "";
    public string Content = "";
    public string Type = "";
    public string Attachment = "";
    public string Pubdate = "";
    public string SenderName = "";
    public string ReceiverName = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        string detailsql = "";

        // The CASE maps type 1 and 2 to labels and has no ELSE, so any other type gives NULL. That
        // becomes "" in Type. A missing Sid converts to 0, and a non-numeric one throws.
        detailsql = "select n.Sid,n.Title,type=\r\n" +
                    "case n.type\r\n" +
                    "when 1 then '一般'\r\n" +
                    "when 2 then '重要'\r\n" +
                    "end ,\r\n" +
                    "n.Content,n.Attachment,n.Pubdate,n.SendSid from Notice n left join NoticeReceiver r on n.Sid=r.NoticeSid\r\n" +
                    "where n.Sid=" + Convert.ToInt32(Request["Sid"]).ToString() + " and r.UserSid=@UserSid";

        DataTable infoDT = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, detailsql, new SqlParameter("@UserSid", m_UserSid)).Tables[0];
        // When the user is not a receiver, the filter on r.UserSid removes the row, so nothing is
        // filled.
        if (infoDT.Rows.Count > 0)
        {
            sTitle = infoDT.Rows[0]["Title"].ToString();
            Content = StringUtils.ToTxt(infoDT.Rows[0]["Content"].ToString());
            Type = infoDT.Rows[0]["Type"].ToString();
            Attachment = infoDT.Rows[0]["Attachment"].ToString();
            Pubdate = infoDT.Rows[0]["Pubdate"].ToString();
            SenderName = GetEmployeeName(0, Convert.ToInt32(infoDT.Rows[0]["SendSid"]), 2);

            ReceiverName = GetReceiverList(Convert.ToInt32(Request["Sid"]));
        }

    }			
	protected override void OnInit(EventArgs e)
	{
		// Sets the module code before the login check and base initialisation run.
		this.m_ModuleCode = "";

		this.CheckLogin(true);
		
		base.OnInit(e);
	}
    public string GetReceiverList(int NoticeSid)
    {
        NoticereceiverBLL bll = new NoticereceiverBLL(this.Page);
        bll.QueryNoticeSid(NoticeSid);

        DataTable dt = bll.GetList();
        string toStr = "";
        // Each name is followed by ";". Receivers A and B give "A;B;", and no receivers give "".
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            toStr += GetEmployeeName(0,Convert.ToInt32( dt.Rows[i]["UserSid"]),2) + ";";
        }
        ((CommonBaseBusiness)bll).Close();
        bll.Dispose();
        return toStr;
    }
}
