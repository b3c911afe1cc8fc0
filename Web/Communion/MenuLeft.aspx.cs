/*
 * Left-menu page: OnInit blanks the module code and calls CheckLogin before base initialisation,
 * and Page_Load, which runs after OnInit, then binds TreeView1's module tree.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Communion_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "3", "003", true, m_PermList);
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(false);
        base.OnInit(e);
    }
}
