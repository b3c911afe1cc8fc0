/*
 * Fills TreeView1 on each page load by passing it and m_PermList to BindModuleTree, after OnInit
 * has checked the login.
 */
using System;
using System.Web.UI;

public partial class Task_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "4", "004", true, m_PermList);
    }

    protected override void OnInit(EventArgs e)
    {
        // Clears m_ModuleCode before CheckLogin and the base initialization run.
        m_ModuleCode = "";
        CheckLogin(false);
        base.OnInit(e);
    }
}
