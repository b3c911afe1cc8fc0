/*
 * Backs a page that shows one day-order entry. OnInit sets the module code and checks login and
 * permission. Page_Load reads the Sid request value, fetches matching rows through DayorderBLL and
 * copies the first row into public string fields for the markup to write.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Management;
using DallaVan.BLL;
using DallaVan.Lib;

public class DeskTop_DayOrder_ArrangeView : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    /// <summary>
    /// These fields stay empty when Sid is absent or no row matches.
    /// </summary>
    public string OrderTime = "";
    public string sTitle = "";
    public string Content = "";
    public string IsComplete = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            // Request["Sid"] may come from the query string, form, cookies or server variables;
            // Convert.ToInt32 throws when the value is not numeric.
            int sid = Convert.ToInt32(Request["Sid"]);
            DayorderBLL bll = new DayorderBLL(this);//联系Bll            
            bll.QuerySid(sid);//查询传递的Sid的值
            DataTable dt = bll.GetList();
            if (dt.Rows.Count > 0)
            {
                OrderTime = dt.Rows[0]["OrderTime"].ToString();
                // Only the title is HTML-encoded here; Content is converted by StringUtils.ToHtml
                // instead.
                sTitle = HttpUtility.HtmlEncode(dt.Rows[0]["Title"].ToString());
                Content = StringUtils.ToHtml(dt.Rows[0]["Content"].ToString());
                IsComplete = dt.Rows[0]["IsComplete"].ToString();
                // Only the exact string "1" counts as complete; any other value, including empty,
                // shows as in progress.
                if (IsComplete.Equals("1")) { IsComplete = "完成"; }
                else { IsComplete = "进行中"; }
            }
            bll.Close();
            bll.Dispose();
        }
        
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is set first because CheckLogin and CheckPerm run next, and both run
        // before base.OnInit.
        m_ModuleCode = "001007002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
