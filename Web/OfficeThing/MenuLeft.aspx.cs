/*
 * Fills the page's tree view through the inherited BindModuleTree, passing the inherited
 * m_PermList. OnInit clears the module code and calls CheckLogin before base initialization, so
 * both run before Page_Load binds the tree.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;

public class OfficeThing_MenuLeft : ParentPage, IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.TreeView TreeView1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
  protected void Page_Load(object sender, EventArgs e)
  {
      // There is no IsPostBack check, so the tree is rebound on every request, postbacks included.
      this.BindModuleTree(this.TreeView1, "7", "007", true, this.m_PermList);
  }
  protected override void OnInit(EventArgs e)
  {
      this.m_ModuleCode = "";//屏掉模块检查权限
      // This runs after m_ModuleCode is emptied, so CheckLogin sees the cleared code.
      this.CheckLogin(false);
      base.OnInit(e);
  }
}
