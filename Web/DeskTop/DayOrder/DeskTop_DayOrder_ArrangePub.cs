/*
 * Declares the page's controls as protected fields of the same partial class, so the code-behind
 * can read and set them directly. Implementing IRequiresSessionState gives the page read-write
 * session access.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class DeskTop_DayOrder_ArrangePub : System.Web.SessionState.IRequiresSessionState
{
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// These four selects hold the start hour and minute and the end hour and minute. They are
    /// joined as "H:M-H:M" on save and split back on load.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlSelect dlHour1;
    
    protected global::System.Web.UI.HtmlControls.HtmlSelect dlMinute1;
    
    protected global::System.Web.UI.HtmlControls.HtmlSelect dlHour2;
    
    protected global::System.Web.UI.HtmlControls.HtmlSelect dlMinute2;
    
    protected global::System.Web.UI.WebControls.TextBox txName;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    
    protected global::AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    
    protected global::System.Web.UI.WebControls.TextBox txDes;
    
    protected global::System.Web.UI.WebControls.Button bnSave;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Profile and ApplicationInstance hide the inherited members and return the current context's
    /// objects cast to their concrete types.
    /// </summary>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
