/*
 * Shows one message to the logged-in user. OnInit requires login, then Page_Load fills the public
 * strings the markup reads with the HTML-converted content, publish date, sender name and receiver
 * list. These are filled only when the current user is one of the message's receivers; otherwise
 * they stay empty.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Web.Security;
using DallaVan.BLL;
using DallaVan.Lib;
public partial class DeskTop_Msg_MsgView : ParentPage
{
    public string Content="";
    public string Pubdate="";
    public string SenderName = "";
    public string ReceiverName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        string sqlstr = "";
        // Filtering on r.UserSid keeps only rows where m_UserSid has a receiver entry. Sid is
        // parsed as an int, so a missing or non-numeric value throws before the query runs.
        sqlstr = @"select n.Sid,
n.Content,n.Pubdate,n.UserSid from Msg n left join MsgReceiver r on n.Sid=r.MsgSid
where n.Sid=" + Convert.ToInt32(Request["Sid"].ToString()) + " and r.UserSid=@UserSid";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlstr, new SqlParameter("@UserSid", m_UserSid)).Tables[0];
        if (dt.Rows.Count > 0)
        {
            Content = StringUtils.ToHtml(dt.Rows[0]["Content"].ToString());
            Pubdate = dt.Rows[0]["Pubdate"].ToString();
            SenderName = GetEmployeeName(0,Convert.ToInt32(dt.Rows[0]["UserSid"]),DallaVan.BLL.EmployeeNameType.Name);
            ReceiverName = GetReceiverList(Convert.ToInt32(Request["Sid"]));
        }
        
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        base.OnInit(e);
    }
    public string GetReceiverList(int MsgSid)
    {
        MsgreceiverBLL msgreceiverBLL = new MsgreceiverBLL(Page);
        msgreceiverBLL.QueryMsgSid(MsgSid);
        DataTable dt = msgreceiverBLL.GetList();
        string rt = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Each name gets a trailing semicolon, so two receivers give "A;B;" and none gives "".
            rt = rt + GetEmployeeName(0,Convert.ToInt32(dt.Rows[i]["UserSid"]), DallaVan.BLL.EmployeeNameType.Name) + ";";
        }
        msgreceiverBLL.Close();
        msgreceiverBLL.Dispose();
        return rt;
    }
}
