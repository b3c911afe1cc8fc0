/*
 * Builds a desktop page that, in Page_Load, fills up to four public DataTables with the eight
 * highest-Sid notices, emails, news items and tasks. Each query runs only when its permission code
 * is found in m_PermList. OnInit clears m_ModuleCode and calls CheckLogin(true) before the base
 * initialization, so both run ahead of Page_Load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class DeskTop_Content : ParentPage
{
    public int i;
    /// <summary>
    /// Each table starts empty, so a query skipped for lack of permission leaves a table with no
    /// columns and no rows rather than null.
    /// </summary>
    public DataTable dtNotice = new DataTable();
    public DataTable dtEmail = new DataTable();
    public DataTable dtNews = new DataTable();
    public DataTable dtTask = new DataTable();

    public string Sid = "";
    public string sTitle = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        string strSql = "";
        // The test passes only when IndexOf returns a position greater than zero; the trailing
        // comma keeps one code from matching a longer code that starts with it.
        if (m_PermList.IndexOf("001001002,") > 0)
        {
            strSql = "select top 8 n.* from Notice n left join NoticeReceiver r on n.Sid=r.NoticeSid where r.UserSid=@UserSid"
                + " order by n.Sid desc";
            dtNotice = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new SqlParameter("@UserSid", m_UserSid)).Tables[0];
        }
        if (m_PermList.IndexOf("001002003,") > 0)
        {
            // Only emails with Status 1 that have a receiver row for the current user are
            // returned.
            strSql = "select top 8 n.* from Email n left join EmailReceiver r on n.Sid=r.EmailSid where n.Status=1 and r.UserSid=@UserSid"
                + " order by n.Sid desc";
            dtEmail = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new SqlParameter("@UserSid", m_UserSid)).Tables[0];

        }
        if (m_PermList.IndexOf("001003001,") > 0)
        {
            // News takes no user parameter, so every permitted user gets the same eight rows.
            strSql = "select top 8 * from News n order by n.Sid desc";
            dtNews = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];

        }
        if (m_PermList.IndexOf("004001002,") > 0)
        {
            strSql = "select top 8 * from Task where UserSid=@UserSid order by Sid desc";
            dtTask = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, new SqlParameter("@UserSid", m_UserSid)).Tables[0];
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        base.OnInit(e);
    }
}
