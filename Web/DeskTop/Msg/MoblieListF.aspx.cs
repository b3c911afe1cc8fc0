/*
 * Web Forms page class exposing three text boxes, a button and a grid as server controls, with no
 * code here acting on them.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public class DeskTop_Msg_MoblieListF : ParentPage
{
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected TextBox TextBox3;
    protected Button Button1;
    protected GridView GridView1;
    protected HtmlForm form1;

    /// <summary>
    /// Empty, so nothing here fills the grid or reads the text boxes when the page loads.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
