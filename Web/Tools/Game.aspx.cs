/*
 * Page with an empty load handler; its initialization assigns module code 012004, then calls the
 * inherited CheckLogin(true) and CheckPerm before base initialization.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;

public partial class Tools_Game : ParentPage, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "012004";           //单据编号
        CheckLogin(true);                 //登陆
        CheckPerm();                      //验证权限
        // Base initialization runs only after both checks have returned.
        base.OnInit(e);
    }
}
