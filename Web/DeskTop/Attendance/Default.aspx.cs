/*
 * Code-behind for a page deriving from ParentPage that adds no behavior of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.WebParts;

public partial class DeskTop_Attendance_Default : ParentPage
{



    /// <summary>
    /// Left empty, so loading adds no work of its own.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
