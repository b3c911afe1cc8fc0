/*
 * Fills TreeView1 with module entries filtered by m_PermList; because OnInit runs before
 * Page_Load, the login check and module code are already set when the tree is bound.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
public partial class Car_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "8", "008", true, m_PermList);
    }
    
    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "";
        CheckLogin(false);

        base.OnInit(e);
    }
}
