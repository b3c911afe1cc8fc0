public partial class DeskTop_Attendance_OutPub
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.HtmlControls.HtmlSelect dlFHour;

    protected global::System.Web.UI.HtmlControls.HtmlSelect dlFMinute;

    protected global::System.Web.UI.HtmlControls.HtmlSelect dlTHour;

    protected global::System.Web.UI.HtmlControls.HtmlSelect dlTMinute;

    protected global::System.Web.UI.WebControls.TextBox txContent;

    protected global::System.Web.UI.WebControls.Button bnSave;
}
