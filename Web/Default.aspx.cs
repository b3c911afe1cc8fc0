/*
 * Handles a sign-in form. On click, the typed password is hashed and a user row is looked up by
 * name and hash. If that user is enabled, their id, name, role id and the role's module codes are
 * written to 12-hour cookies, their online record is replaced, and a startup script sends the
 * browser to Main.aspx. Otherwise an alert script reports the failure.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.Lib;
using DallaVan.BLL;

public partial class Index : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The button's onclick returns Check()'s result, so a false return from that client
        // function stops the postback and bnLogin_Click never runs.
        bnLogin.Attributes.Add("onclick", "return Check()");

        this.Title = "云帆协同办公OA系统";
    }

    /// <summary>
    /// 登录
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void bnLogin_Click(object sender, EventArgs e)
    {
        
        string username = txt_userName.Value;
        // The lookup compares against this hash, not the typed text.
        string psd = DallaVan.Lib.Cipher.EncryptMD5(txt_userPwd.Value);

        //判断用户名和密码
        UserinfoBLL user = new UserinfoBLL(this.Page);
        user.QueryUsername(username);
        user.QueryPassword(psd);
        
        DataTable dt = user.GetList();

        // The connection is closed here, but dt is an in-memory DataTable and stays usable.
        user.Close();
        user.Dispose();
        // Zero rows means no match on both name and hash; if several rows match, only the first is
        // used.
        if (dt.Rows.Count > 0)
        {
            // Any value other than "1" after trimming, including empty, counts as a disabled
            // account.
            if (dt.Rows[0]["IsOpen"].ToString().Trim().Equals("1"))
            {
                string sid = "";
                sid = dt.Rows[0]["Sid"].ToString();
                   
                    //保存用户登录信息 用户SID，用户名，角色SID
                Response.Cookies["UserSid"].Value = dt.Rows[0]["Sid"].ToString();
                Response.Cookies["UserNameA"].Value = dt.Rows[0]["Username"].ToString();
                Response.Cookies["UserRule"].Value = dt.Rows[0]["RuleSid"].ToString();
                // Expiry is fixed at 12 hours from sign-in, whatever the later activity.
                Response.Cookies["UserSid"].Expires = System.DateTime.Now.AddHours(12);
                Response.Cookies["UserNameA"].Expires = System.DateTime.Now.AddHours(12);
                Response.Cookies["UserRule"].Expires = System.DateTime.Now.AddHours(12);


                string sqlStr = "";
               
                    sqlStr = "";
                    sqlStr = "select * from SysRuleModule where RuleSid=" + dt.Rows[0]["RuleSid"].ToString();
                    // dt is reused here for the role's module rows, which is why sid was read from
                    // the user row beforehand.
                    dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr).Tables[0];
                    // Leading and trailing commas give codes A and B as ",A,B,", so a search for
                    // ",A," cannot hit "AB"; with no rows the value is just ",".
                    string sValueStr=",";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string strtemp = dt.Rows[i]["ModuleCode"].ToString();
                        sValueStr = sValueStr + strtemp+",";
                    }
                    Response.Cookies["UserPerm"].Value = sValueStr;
                    Response.Cookies["UserPerm"].Expires = System.DateTime.Now.AddHours(12);
                    // SameSite=Strict (HttpCookie has no property for it here): a link or form on another
                    // site reaches these pages without the sign-in, so it deletes or changes nothing.
                    Response.Cookies["UserSid"].Path = Response.Cookies["UserNameA"].Path = "/; SameSite=Strict";
                    Response.Cookies["UserRule"].Path = Response.Cookies["UserPerm"].Path = "/; SameSite=Strict";
                
               
                    // This is the first address of the server's own machine name, not the
                    // client's.
                    string sip = System.Net.Dns.Resolve(System.Environment.MachineName).AddressList[0].ToString();
                    //保存在线用户信息
                    sqlStr = "delete from SysOnline where UserSid=" + sid;
                    // Deleting first makes a repeat sign-in replace the user's online row instead
                    // of adding another.
                    SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr);
                    sqlStr = "insert into SysOnline values (" + sid + ",'" + System.DateTime.Now.ToString("yyy-MM-dd HH:mm:ss") + "','" + sip + "')";
                    SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr);

                    // The move to Main.aspx happens in the browser, so the cookies set above
                    // arrive with this response first.
                    ClientScript.RegisterStartupScript(this.GetType(), "", "<script>window.location='Main.aspx';</script>");

            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('该帐号被停用!');</script>");
            }
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('用户名或者密码输入错误!');</script>");
        }

    }


}
