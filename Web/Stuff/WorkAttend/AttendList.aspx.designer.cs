public partial class Stuff_WorkAttend_AttendList
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.DropDownList dlDeprt;
    protected global::System.Web.UI.WebControls.CheckBox bnChk;
    protected global::System.Web.UI.WebControls.DropDownList dlPerson;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Button bnQuery;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
