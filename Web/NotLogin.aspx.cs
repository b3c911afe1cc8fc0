/*
 * ASP.NET page class whose only handler is empty, so loading runs no custom code.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NotLogin : System.Web.UI.Page
{
    /// <summary>
    /// Runs during each request's load stage and leaves the page unchanged.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
