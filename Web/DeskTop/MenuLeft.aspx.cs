/// <summary>
/// On init it clears the module code and checks login before the base initialization runs; on load
/// it fills TreeView1 through the inherited BindModuleTree, passing the inherited permission list.
/// </summary>
public class DeskTop_MenuLeft : ParentPage, System.Web.SessionState.IRequiresSessionState
{
  protected System.Web.UI.WebControls.TreeView TreeView1;
  protected System.Web.UI.HtmlControls.HtmlForm form1;

  protected System.Web.Profile.DefaultProfile Profile
  {
    get
    {
      return (System.Web.Profile.DefaultProfile) this.Context.Profile;
    }
  }

  protected ASP.global_asax ApplicationInstance
  {
    get
    {
      return (ASP.global_asax) this.Context.ApplicationInstance;
    }
  }

  protected void Page_Load(object sender, System.EventArgs e)
  {
    base.BindModuleTree(TreeView1, "1", "001", false, m_PermList);
  }

  protected override void OnInit(System.EventArgs e)
  {
    // Set before CheckLogin and base.OnInit run, so both of them see the empty value.
    m_ModuleCode = "";
    base.CheckLogin(false);
    base.OnInit(e);
  }
}
