/*
 * Code-behind for an ASP.NET page whose load step does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NotPopedom : System.Web.UI.Page
{
    /// <summary>
    /// Empty handler, so loading reads no request data.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
