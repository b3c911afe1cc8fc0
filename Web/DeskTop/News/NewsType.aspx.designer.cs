public partial class DeskTop_News_NewsType
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.GridView GridView1;

    protected global::System.Web.UI.WebControls.TextBox txName;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

    protected global::AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;

    protected global::System.Web.UI.WebControls.Button bnSave;

    protected global::System.Web.UI.WebControls.TextBox txSid;
}
