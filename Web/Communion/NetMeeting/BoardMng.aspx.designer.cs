public partial class Communion_NetMeeting_BoardMng
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.ListBox lbMaster;
    protected global::System.Web.UI.WebControls.Button bnAdd;
    protected global::System.Web.UI.WebControls.Button bnDel;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::ASP.inc_selemployee_ascx SelEmployee1;
    protected global::System.Web.UI.WebControls.Button OkButton;
    protected global::System.Web.UI.WebControls.Button CancelButton;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
