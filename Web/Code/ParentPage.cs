using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DallaVan.BLL;

/// <summary>
/// Base of the site's pages: the login and permission checks, the module menus and the lookups
/// that the lists share.
/// </summary>
public class ParentPage : Page
{
    /// <summary>The module code a user must hold to open the page; "" for none.</summary>
    public string m_ModuleCode = "";
    public string m_UserSid = "";
    /// <summary>The codes of the user's rule, as ",code1,code2,".</summary>
    public string m_PermList = "";

    /// <summary>Reads the login cookies; a visitor who has not signed in goes to NotLogin.aspx.</summary>
    public bool CheckLogin(bool redirect)
    {
        HttpCookie sid = Request.Cookies[BaseBusiness.USERSID];
        if (sid == null || sid.Value == null || sid.Value.Trim() == "")
        {
            Response.Redirect("~/NotLogin.aspx", true);
            return false;
        }
        m_UserSid = sid.Value;
        HttpCookie perm = Request.Cookies[BaseBusiness.USERPERM];
        m_PermList = perm == null ? "" : perm.Value;
        return true;
    }

    /// <summary>A user whose rule lacks m_ModuleCode goes to NotPopedom.aspx.</summary>
    public void CheckPerm()
    {
        if (m_ModuleCode != null && m_ModuleCode != "" && m_PermList.IndexOf("," + m_ModuleCode + ",") < 0)
        {
            Response.Redirect("~/NotPopedom.aspx", true);
        }
    }

    /// <summary>
    /// Fills a module's menu from SysModule: the entries under codePrefix that the user holds,
    /// nested by their codes (three digits a level), opening in the content frame.
    /// </summary>
    public void BindModuleTree(TreeView tv, string rootId, string codePrefix, bool expand, string permList)
    {
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text,
            "select ModuleCode,Name,Url from SysModule where ModuleCode like @Code order by ModuleCode",
            new SqlParameter("@Code", codePrefix + "_%")).Tables[0];
        tv.Nodes.Clear();
        tv.Target = "main";
        System.Collections.Generic.Dictionary<string, TreeNode> nodes = new System.Collections.Generic.Dictionary<string, TreeNode>();
        foreach (DataRow row in dt.Rows)
        {
            string code = row["ModuleCode"].ToString();
            if (permList == null || permList.IndexOf("," + code + ",") < 0)
            {
                continue;
            }
            TreeNode node = new TreeNode(row["Name"].ToString(), code);
            string url = row["Url"].ToString();
            if (url != "")
            {
                node.NavigateUrl = "~/" + url;
            }
            else
            {
                node.SelectAction = TreeNodeSelectAction.Expand;
            }
            TreeNode parent;
            if (nodes.TryGetValue(code.Substring(0, code.Length - 3), out parent))
            {
                parent.ChildNodes.Add(node);
            }
            else
            {
                tv.Nodes.Add(node);
            }
            nodes[code] = node;
        }
        if (expand)
        {
            tv.ExpandAll();
        }
    }

    /// <summary>Adds the departments under parentSid to the list, each above its sub-departments, indented.</summary>
    public void BindDepartment(DataTable dt, int parentSid, DropDownList dl)
    {
        BindDepartment(dt, parentSid, dl, "");
    }

    private void BindDepartment(DataTable dt, int parentSid, DropDownList dl, string blank)
    {
        DataView dv = new DataView(dt);
        dv.RowFilter = "DepParent = " + parentSid;
        foreach (DataRowView drv in dv)
        {
            dl.Items.Add(new ListItem(blank + drv["Name"], drv["Sid"].ToString()));
            BindDepartment(dt, Convert.ToInt32(drv["Sid"]), dl, blank + "　");
        }
    }

    private string GetName(string table, int sid)
    {
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text,
            "select Name from " + table + " where Sid=@Sid", new SqlParameter("@Sid", sid)).Tables[0];
        return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "";
    }

    /// <summary>The staff member's name (PerInfo), or the login name where there is no staff record.</summary>
    public string GetEmployeeName(int type, int userSid, int field)
    {
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text,
            "select p.Name,u.Username from UserInfo u left join PerInfo p on p.Usersid=u.Sid where u.Sid=@Sid",
            new SqlParameter("@Sid", userSid)).Tables[0];
        if (dt.Rows.Count == 0)
        {
            return "";
        }
        string name = dt.Rows[0]["Name"].ToString();
        return name != "" ? name : dt.Rows[0]["Username"].ToString();
    }

    public string GetEmployeeName(int type, int userSid, EmployeeNameType field)
    {
        return GetEmployeeName(type, userSid, (int)field);
    }

    public string GetCarName(int sid) { return GetName("Car", sid); }
    public string GetCarmtypeName(int sid) { return GetName("CarMType", sid); }
    public string GetThingName(int sid) { return GetName("OcThings", sid); }
    public string GetTaskTypeName(int sid) { return GetName("TaskType", sid); }
    public string GetTaskPriorityName(int sid) { return GetName("TaskPriority", sid); }
    public string GetStepAction(int actionSid) { return GetName("FlowAction", actionSid); }
    public string GetFlowName(int sid) { return GetName("Flow", sid); }
    public string GetBookName(int sid) { return GetName("Book", sid); }
    public string GetBooktypeName(int sid) { return GetName("BookType", sid); }
    public string GetNewstypeName(int? sid) { return sid.HasValue ? GetName("NewsType", sid.Value) : ""; }
    public string GetRuleName(int sid) { return GetName("SysRule", sid); }
    public string GetDepartmentName(int sid) { return GetName("Department", sid); }
    public string GetDutyName(int sid) { return GetName("Duty", sid); }
    public string GetKnowledgeName(int sid) { return GetName("Knowledge", sid); }

    public DataTable GetNewsTypeList()
    {
        NewstypeBLL bll = new NewstypeBLL(this);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        return dt;
    }

    public void DelFile(string path)
    {
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

    /// <summary>The mail sid was sent by the signed-in user.</summary>
    public bool IsOwnEmail(string sid)
    {
        int emailSid;
        if (!int.TryParse(sid, out emailSid)) return false;
        EmailBLL BE = new EmailBLL(this.Page);
        BE.QuerySendSid(Convert.ToInt32(m_UserSid));
        BE.QuerySid(emailSid);
        DataTable dt = BE.GetList();
        BE.Close();
        BE.Dispose();
        return dt.Rows.Count > 0;
    }

    /// <summary>True for an upload extension that the web server would run as a page or script.</summary>
    public static bool IsScriptExtension(string ext)
    {
        string[] scripts = { "asp", "aspx", "asa", "asax", "ascx", "ashx", "asmx", "axd", "cdx", "cer", "cshtml", "vbhtml", "rem", "soap", "svc", "shtml", "shtm", "stm" };
        return Array.IndexOf(scripts, ext.Split(':')[0].Trim().TrimEnd('.', ' ').ToLowerInvariant()) >= 0;
    }

    /// <summary>Posted text made safe to show: HTML encoded, line breaks kept.</summary>
    public string StrEncode(string s)
    {
        return HttpUtility.HtmlEncode(s ?? "").Replace("\r\n", "<br>").Replace("\n", "<br>");
    }

    /// <summary>The forum's UBB tags to HTML.</summary>
    public string UbbReplace(string s)
    {
        s = s ?? "";
        s = Regex.Replace(s, @"\[(b|i|u)\](.*?)\[/\1\]", "<$1>$2</$1>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        s = Regex.Replace(s, @"\[url=([^\]""]+)\](.*?)\[/url\]", "<a href=\"$1\" target=\"_blank\">$2</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        s = Regex.Replace(s, @"\[url\]([^\[""]+)\[/url\]", "<a href=\"$1\" target=\"_blank\">$1</a>", RegexOptions.IgnoreCase);
        s = Regex.Replace(s, @"\[img\]([^\[""]+)\[/img\]", "<img src=\"$1\" />", RegexOptions.IgnoreCase);
        s = Regex.Replace(s, @"\[color=([#\w]+)\](.*?)\[/color\]", "<font color=\"$1\">$2</font>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        s = Regex.Replace(s, @"\[quote\](.*?)\[/quote\]", "<blockquote>$1</blockquote>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        return s;
    }

    /// <summary>
    /// The decompiled pages' compiled string resource is not in the repository: their static
    /// HTML fragments stay absent.
    /// </summary>
    protected new object ReadStringResource()
    {
        return null;
    }

    protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly)
    {
        return new LiteralControl("");
    }
}

/// <summary>Base of the decompiled user controls, whose compiled string resource is absent like the pages'.</summary>
public class ParentControl : UserControl
{
    protected new object ReadStringResource()
    {
        return null;
    }

    protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly)
    {
        return new LiteralControl("");
    }
}
