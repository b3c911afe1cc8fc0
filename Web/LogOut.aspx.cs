/*
 * Logs a user out: if the UserSid cookie parses as a number, that user's rows are deleted from the
 * SysOnline table. The login cookies and the session are then cleared, and a startup script closes
 * the top browser window. The page markup is built in code: FrameworkInitialize calls
 * BuildControlTree, which adds the doctype, the head, an empty form1 and the closing tags as
 * controls.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;

public class LogOut : System.Web.UI.Page, IRequiresSessionState
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        //根据用户Sid更新在线表
        if (Request.Cookies["UserSid"] != null)
        {
            if (Request.Cookies["UserSid"].Value != "")
            {
                String UserSid = Request.Cookies["UserSid"].Value;
                long sid;
                // A non-numeric or overflowing cookie value skips the delete, but the cookies and
                // session below are still cleared.
                if (long.TryParse(UserSid, out sid))
                {
                    String S = "";
                    S = "delete from SysOnline where UserSid=" + sid;
                    SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, S);
                }
            }
        }

        //清除Cookie
        Response.Cookies["UserSid"].Value = null;
        Response.Cookies["UserNameA"].Value = null;
        Response.Cookies["UserRule"].Value = null;
        Response.Cookies["UserPerm"].Value = null;
        // This empties only the incoming cookie collection for the rest of this request.
        Request.Cookies.Clear();
        Session.Clear();

        //关闭整个浏览器窗口
        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>window.top.close();</script>");
    }

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        // Runs after base initialization so the markup controls form the page's whole control
        // tree.
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        Controls.Add(new LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));

        HtmlHead head = new HtmlHead("head");
        HtmlTitle title = new HtmlTitle();
        title.Controls.Add(new LiteralControl("无标题页"));
        head.Controls.Add(title);
        Controls.Add(head);

        Controls.Add(new LiteralControl("\r\n<body>\r\n    "));

        form1 = new HtmlForm();
        form1.ID = "form1";
        form1.Controls.Add(new LiteralControl("\r\n    <div>\r\n    \r\n    </div>\r\n    "));
        Controls.Add(form1);

        Controls.Add(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }
}
