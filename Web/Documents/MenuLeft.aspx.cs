/*
 * Builds the left-hand module menu page: during Init it empties the module code and calls the base
 * login check, then during Load fills TreeView1 through the inherited tree binder with the
 * permission list.
 */
using System;
using System.Web.Profile;

/// <summary>
/// MenuLeft 的摘要说明
/// </summary>
public class Documents_MenuLeft : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.WebControls.TreeView TreeView1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The explicit cast throws InvalidCastException if the context profile is not a
    /// DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }


    //得到在global.asax全局对象中定义的对象！
    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }

    protected void Page_Load(object sender, EventArgs e)
    {
        // ASP.NET runs OnInit before Page_Load, so the login check has finished before the tree is
        // bound.
        BindModuleTree(TreeView1, "2", "002",true, m_PermList);
    }
    #region 初始化页面检查登录情况
    protected override void OnInit(EventArgs e) //检查是否登陆
    {
        // Emptied before CheckLogin so that the check runs with no module code set.
        m_ModuleCode = "";
        base.CheckLogin(false);
        base.OnInit(e);
    }
    #endregion

}
