/*
 * Shows one address-book contact, read-only. OnInit sets the module code and runs the base login
 * and permission checks before the page loads. Page_Load then reads the Sid request value, fetches
 * the matching contact through AddresslistBLL, and copies the first row into the public string
 * fields. Most values are HTML-encoded. The group column holds an id, which GetGroupName turns
 * into a name with a second lookup through AddresstypeBLL.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class DeskTop_AddressList_InfoView : ParentPage
{ 
    /// <summary>
    /// Every field starts as an empty string, so when Sid is absent or no row matches, all values
    /// stay empty.
    /// </summary>
    public string Name = "";
    public string Sex = "";
    public string Marry = "";
    public string Birthday = "";
    public string Consort = "";
    public string Country = "";
    public string Province = "";
    public string City = "";
    public string OrgName = "";
    public string OrgAddress = "";
    public string OrgPost = "";
    public string OrgTel = "";
    public string OrgFax = "";
    public string Department = "";
    public string Duty = "";
    public string Url = "";
    public string Email = "";
    public string HomeAddress = "";
    public string HomePost = "";
    public string HomeTel = "";
    public string Mobile = "";
    public string QQ = "";
    public string Msn = "";
    public string Other = "";
    public string Intro = "";
    public string Group = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // The Request indexer searches the query string, form, cookies and server variables in
        // turn. A present but non-numeric Sid makes Convert.ToInt32 throw a FormatException.
        if (Request["Sid"] != null)
        {
            //实例化通讯录业务逻辑层
            AddresslistBLL accBLL = new AddresslistBLL(this.Page);

            accBLL.QuerySid(Convert.ToInt32(Request["Sid"]));
            DataTable accDT = accBLL.GetList();

            if (accDT.Rows.Count > 0)
            {
                // Only the first row is used. HtmlEncode turns markup characters into entities,
                // for example "<b>" becomes "&lt;b&gt;".
                Name = HttpUtility.HtmlEncode(accDT.Rows[0]["Name"].ToString());
                Sex = HttpUtility.HtmlEncode(accDT.Rows[0]["Sex"].ToString());
                Marry = HttpUtility.HtmlEncode(accDT.Rows[0]["Marry"].ToString());
                Birthday = HttpUtility.HtmlEncode(accDT.Rows[0]["Birthday"].ToString());
                Consort = HttpUtility.HtmlEncode(accDT.Rows[0]["Consort"].ToString());
                Country = HttpUtility.HtmlEncode(accDT.Rows[0]["Country"].ToString());
                Province = HttpUtility.HtmlEncode(accDT.Rows[0]["Province"].ToString());
                City = HttpUtility.HtmlEncode(accDT.Rows[0]["City"].ToString());
                OrgName = HttpUtility.HtmlEncode(accDT.Rows[0]["OrgName"].ToString());
                OrgAddress = HttpUtility.HtmlEncode(accDT.Rows[0]["OrgAddress"].ToString());
                OrgPost = HttpUtility.HtmlEncode(accDT.Rows[0]["OrgPost"].ToString());
                OrgTel = HttpUtility.HtmlEncode(accDT.Rows[0]["OrgTel"].ToString());
                OrgFax = HttpUtility.HtmlEncode(accDT.Rows[0]["OrgFax"].ToString());
                Department = HttpUtility.HtmlEncode(accDT.Rows[0]["Department"].ToString());
                Duty = HttpUtility.HtmlEncode(accDT.Rows[0]["Duty"].ToString());
                Url = HttpUtility.HtmlEncode(accDT.Rows[0]["Url"].ToString());
                Email = HttpUtility.HtmlEncode(accDT.Rows[0]["Email"].ToString());
                HomeAddress = HttpUtility.HtmlEncode(accDT.Rows[0]["HomeAddress"].ToString());
                HomePost = HttpUtility.HtmlEncode(accDT.Rows[0]["HomePost"].ToString());
                HomeTel = HttpUtility.HtmlEncode(accDT.Rows[0]["HomeTel"].ToString());
                Mobile = HttpUtility.HtmlEncode(accDT.Rows[0]["Mobile"].ToString());
                QQ = HttpUtility.HtmlEncode(accDT.Rows[0]["QQ"].ToString());
                Msn = HttpUtility.HtmlEncode(accDT.Rows[0]["Msn"].ToString());
                Other = HttpUtility.HtmlEncode(accDT.Rows[0]["Other"].ToString());
                // Intro goes through StringUtils.ToHtml instead of HtmlEncode, unlike the other
                // fields.
                Intro = StringUtils.ToHtml(accDT.Rows[0]["Intro"].ToString());
                // The group id is resolved to a name first, and that name is encoded, not the id.
                Group = HttpUtility.HtmlEncode(GetGroupName(accDT.Rows[0]["GroupSid"].ToString()));
            }
            // Close and Dispose run whether or not a row was found.
            accBLL.Close();
            accBLL.Dispose();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        //模块编码
        m_ModuleCode = "001010003";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }


    /// <summary>
    /// 根据分组Sid获取分组名称
    /// </summary>
    /// <param name="Sid">分组Sid</param>
    /// <returns></returns>
    public string GetGroupName(string Sid)
    {
        //实例化通讯录分组业务逻辑层
        AddresstypeBLL atBLL = new AddresstypeBLL(this.Page);

        // Sid must parse as an integer. An empty GroupSid value makes Convert.ToInt32 throw.
        atBLL.QuerySid(Convert.ToInt32(Sid));
        DataTable atDT = atBLL.GetList();

        // The BLL is released before its result is read. After this point only the returned
        // DataTable is used.
        atBLL.Close();
        atBLL.Dispose();

        if (atDT.Rows.Count > 0)
        {
            return atDT.Rows[0]["Name"].ToString();
        }
        else
        {
            // An unmatched group id yields an empty name, not an error.
            return "";
        }
    }
}
