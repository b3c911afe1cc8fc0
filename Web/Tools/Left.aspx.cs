/*
 * Code-behind for an ASP.NET Web Forms page; it keeps references to its head and form controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Tools_Left : System.Web.UI.Page
{
    /// <summary>
    /// The page framework binds these fields to the server controls whose IDs match their names.
    /// </summary>
    protected HtmlHead Head1;
    protected HtmlForm Left;

    /// <summary>
    /// The page does no server-side work when it loads.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
