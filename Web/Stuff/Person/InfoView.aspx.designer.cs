public partial class Stuff_Person_InfoView
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.TextBox txUserSid;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected System.Web.UI.WebControls.TextBox txInfoSid;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected System.Web.UI.WebControls.TextBox txConSid;
    protected AjaxControlToolkit.TabPanel TabPanel3;
    protected System.Web.UI.WebControls.TextBox txEduSid;
    protected AjaxControlToolkit.TabPanel TabPanel4;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
