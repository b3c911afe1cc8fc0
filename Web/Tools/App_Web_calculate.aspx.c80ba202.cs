/*
 * Page with an empty load handler; its initialization sets a module code, then runs inherited
 * login and permission checks.
 */
using System;
using System.Web;
using System.Web.SessionState;

public class Tools_Calculate : ParentPage, System.Web.SessionState.IRequiresSessionState {

    protected void Page_Load(object sender, System.EventArgs e) {
    }

    protected override void OnInit(System.EventArgs e) {
        // Assigned before both checks, which both run before base.OnInit.
        m_ModuleCode = "012003";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
}
