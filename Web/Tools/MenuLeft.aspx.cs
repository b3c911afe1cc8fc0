/*
 * Passes TreeView1, the codes and m_PermList to BindModuleTree on every load; OnInit calls
 * CheckLogin(false) and skips CheckPerm.
 */
using System;
using System.Web.UI;

public partial class Tools_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "12", "012", true, m_PermList);
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(false);
        base.OnInit(e);
    }
}
