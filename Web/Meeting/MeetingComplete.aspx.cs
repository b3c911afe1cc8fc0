/*
 * Code-behind for an ASP.NET page deriving from ParentPage; it adds no logic of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Meeting_MeetingComplete : ParentPage
{
    /// <summary>
    /// Empty, so loading runs no page-specific code here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
