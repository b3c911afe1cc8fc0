/*
 * Page code-behind whose only work happens at init: it clears the module code, then runs the
 * inherited login and permission checks before base initialization.
 */
using System;

public partial class Documents_Office : ParentPage {
    protected void Page_Load(object sender, EventArgs e) {

    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
}
