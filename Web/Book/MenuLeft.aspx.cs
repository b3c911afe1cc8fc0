/*
 * Checks login during page init, then fills a tree view from module data and the permission list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Book_MenuLeft : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every load, postbacks included, because no IsPostBack check guards it.
        BindModuleTree(TreeView1, "9", "009", true, m_PermList);
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(false);
        base.OnInit(e);
    }
}
