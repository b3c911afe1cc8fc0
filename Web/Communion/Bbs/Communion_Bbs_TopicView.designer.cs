/// <summary>The control fields of TopicView (its designer file did not ship), as the decompiled page builds them.</summary>
public partial class Communion_Bbs_TopicView
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.TextBox txTitle;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    protected global::AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.HtmlControls.HtmlInputFile myFile;
    protected global::System.Web.UI.WebControls.Button Upload;
    protected global::System.Web.UI.WebControls.Label CanUP;
    protected global::System.Web.UI.WebControls.Panel PanelUpload;
    protected global::System.Web.UI.WebControls.Label LabelCheckResult;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Panel PanelCheckResult;
    protected global::System.Web.UI.WebControls.Label LabelCanNO;
    protected global::System.Web.UI.WebControls.Panel PanelUploadNO;
    protected global::System.Web.UI.WebControls.TextBox txContent;
    protected global::System.Web.UI.WebControls.Button bnSave;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
