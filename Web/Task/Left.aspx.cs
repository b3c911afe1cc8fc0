/*
 * ASP.NET page class that implements IRequiresSessionState to get read-write session access, with
 * no logic of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Task_Left : System.Web.UI.Page , System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Empty handler, so the load stage adds nothing beyond what the base Page does.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
