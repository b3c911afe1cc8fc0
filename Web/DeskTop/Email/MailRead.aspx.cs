/*
 * Shows one email to the signed-in user. On first load it reads the Sid query value and loads that
 * email row, but fills the page only if the user sent or received it. It fills public string
 * fields and an attachment table that the page markup reads. Recipient names are grouped by
 * receiver type into semicolon-separated lists.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class DeskTop_Email_MailRead : ParentPage
{
    public string sTitle = "";//邮件主题
    public string Type = "";//邮件类型
    public string Content = "";//邮件内容
    public string Sender = "";//发送人
    public string Pubdate = "";//发送时间
    public string ReceiverName = "";//收件人
    public string CCTo = "";//抄送收件人
    public string BCCTo = "";//暗送收件人
    public DataTable dtShopping = new DataTable();//附件
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Without Sid nothing is loaded and every field stays an empty string; a non-numeric
            // Sid makes Convert.ToInt32 throw FormatException.
            if (Request["Sid"] != null)
            {
                GetEmailInfo(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "";
        // The login check runs before base initialisation, so it happens ahead of Page_Load.
        base.CheckLogin(true);
        base.OnInit(e);
    }

    /// <summary>
    /// 获取邮件详细信息
    /// </summary>
    /// <param name="Sid"></param>
    public void GetEmailInfo(int Sid)
    {
        EmailBLL eml = new EmailBLL(this.Page);
        eml.QuerySid(Sid);
        DataTable dt = eml.GetList();
        eml.Close();
        eml.Dispose();
        // If no row matches, or the user is neither sender nor recipient, all fields keep their
        // empty defaults and dtShopping stays an empty table.
        if (dt.Rows.Count > 0 && IsSentOrReceived(Sid, dt.Rows[0]["SendSid"].ToString()))
        {
            sTitle = dt.Rows[0]["Title"].ToString();
            Content = StringUtils.ToHtml(dt.Rows[0]["Content"].ToString());
            Type = dt.Rows[0]["Type"].ToString();
            // Type "1" shows 一般; any other value, including empty, shows 重要.
            if (Type.Equals("1"))
                Type = "一般";
            else
                Type = "重要";
            Pubdate = dt.Rows[0]["Pubdate"].ToString();
            Sender = base.GetEmployeeName(0, Convert.ToInt32(dt.Rows[0]["SendSid"]), 2);
            EmailreceiverBLL emlreceiver = new EmailreceiverBLL(this.Page);
            emlreceiver.QueryEmailSid(Sid);
            DataTable dtreceiver = emlreceiver.GetList();
            emlreceiver.Close();
            emlreceiver.Dispose();
            for (int i = 0; i < dtreceiver.Rows.Count; i++)
            {
                // Type 1 goes to To, 2 to CC and 3 to BCC; other values are skipped. Each name
                // gets a trailing ';', so two To rows give "A;B;".
                switch (dtreceiver.Rows[i]["Type"].ToString())
                {
                    case "1":
                        ReceiverName += base.GetEmployeeName(0, Convert.ToInt32(dtreceiver.Rows[i]["UserSid"]), 2) + ";";
                        break;
                    case "2":
                        CCTo += base.GetEmployeeName(0, Convert.ToInt32(dtreceiver.Rows[i]["UserSid"]), 2) + ";";
                        break;
                    case "3":
                        BCCTo += base.GetEmployeeName(0, Convert.ToInt32(dtreceiver.Rows[i]["UserSid"]), 2) + ";";
                        break;
                }
            }
            EmailattachmentBLL eamlat = new EmailattachmentBLL(this.Page);
            eamlat.QueryMailSid(Sid);
            dtShopping = eamlat.GetList();
            eamlat.Close();
            eamlat.Dispose();
        }
    }

    /// <summary>
    /// 邮件是否为当前用户所有：发件人或收件人（含抄送、暗送）
    /// </summary>
    public bool IsSentOrReceived(int Sid, string SendSid)
    {
        // The sender passes without a query. Otherwise one query filtered by both this email and
        // the current user decides, and any matching receiver row of any type grants access.
        if (SendSid == m_UserSid)
            return true;
        EmailreceiverBLL emlreceiver = new EmailreceiverBLL(this.Page);
        emlreceiver.QueryEmailSid(Sid);
        emlreceiver.QueryUserSid(Convert.ToInt32(m_UserSid));
        DataTable dt = emlreceiver.GetList();
        emlreceiver.Close();
        emlreceiver.Dispose();
        return dt.Rows.Count > 0;
    }
}
