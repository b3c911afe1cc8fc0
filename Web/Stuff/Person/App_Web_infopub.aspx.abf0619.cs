/*
 * Page whose load handler queues a browser alert on every request and does nothing else.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Stuff_Person_InfoPub : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The script runs after the page loads and tells the user this feature is not available in
        // the demo version.
        this.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('演示版无此功能，请购买正式版!');</script>");
        return;
    }
}
