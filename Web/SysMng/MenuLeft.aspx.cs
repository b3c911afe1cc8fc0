/*
 * Fills TreeView1 through the inherited BindModuleTree on each page load, after OnInit clears
 * m_ModuleCode and calls CheckLogin(false).
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class SysMng_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "11", "011", true, m_PermList);
    }

    protected override void OnInit(EventArgs e)
    {
        // This is set before CheckLogin and base.OnInit run, so both see an empty module code.
        m_ModuleCode = "";
        CheckLogin(false);
        base.OnInit(e);
    }
}
