public partial class Task_MenuLeft {
    protected global::System.Web.UI.WebControls.TreeView TreeView1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
