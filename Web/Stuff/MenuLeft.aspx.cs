/*
 * Passes TreeView1, the codes and m_PermList to BindModuleTree on every load; OnInit calls
 * CheckLogin(false) and skips CheckPerm.
 */
using System;
using System.Web.UI;

public partial class Stuff_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "10", "010", true, m_PermList);
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(false);
        base.OnInit(e);
    }
}
