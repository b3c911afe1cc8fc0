/*
 * Code-behind page class whose load handler is empty, so it adds no server-side logic beyond the
 * base Page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Communion_Left : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, including postbacks, but currently does nothing.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        
	}
}
