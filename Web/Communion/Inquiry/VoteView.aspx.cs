/*
 * Shows one vote record picked by the Sid query value and records the user's chosen options when
 * the form is submitted. OnInit demands login and a permission check first. Page_Load fills public
 * fields and the option table for the markup, and keeps the Sid in ViewState. bnSave_Click adds
 * one detail row per posted option, increments that option's VCount, then sets a one-day cookie
 * named after the stored Sid and sends the user back to the list.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;
public partial class Communion_Inquiry_VoteView : ParentPage
{
    /// <summary>
    /// Read by the page markup; without a Sid they keep these empty or -1 defaults.
    /// </summary>
    public string Name = "";
    public string VType = "";
    public string Content = "";
    public string SenderName = "";
    public string Pubdate = "";
    public Int32 SelType = -1;
    public Int32 AllowAnony = -1;
    public Int32 AllowSee = -1;
    public DataTable dtItem = new DataTable();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            Int32 InfoSid = Convert.ToInt32(Request["Sid"]);
            // bnSave_Click reads this on postback to build the cookie name.
            this.ViewState["InfoSid"] = InfoSid;
            VinfoBLL Vinfo = new VinfoBLL(this.Page);
            var model = Vinfo.Get(InfoSid);
            Name = HttpUtility.HtmlEncode(model.Name);
            VType = HttpUtility.HtmlEncode(GetTypeName(model.TypeSid));
            Content = StringUtils.ToHtml(model.Content);
            SenderName = GetEmployeeName(0, model.SenderSid, 2);
            Pubdate = model.Pubdate.ToString();
            SelType = model.SelType;
            AllowAnony = model.AllowAnony;
            // The anonymous checkbox is usable only when AllowAnony is exactly 1.
            if (AllowAnony.Equals(1))
            {
                CheckBox1.Enabled = true;
            }
            else
            {
                CheckBox1.Enabled = false;
            }
            AllowSee = model.AllowSee;
            dtItem = GetVoteItem(InfoSid);
            Vinfo.Close();
            Vinfo.Dispose();
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Login and permission checks run before base.OnInit, so the page lifecycle continues only
        // after both are called.
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public string GetTypeName(Int32 TypeSid)
    {
        VtypeBLL bll = new VtypeBLL(this.Page);
        bll.QuerySid(TypeSid);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        // An unmatched type Sid yields an empty name instead of an error.
        if (dt.Rows.Count > 0)
        {
            return dt.Rows[0]["Name"].ToString();
        }
        else
        {
            return "";
        }
    }

    public DataTable GetVoteItem(Int32 InfoSid)
    {
        VitemBLL vitem = new VitemBLL(this.Page);
        vitem.QueryInfoSid(InfoSid);
        DataTable dt = vitem.GetList();
        vitem.Close();
        vitem.Dispose();
        return dt;
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        // Checked options share the field name "id", and ASP.NET joins their values with commas,
        // so "4,7" casts two votes.
        if (Request.Form["id"] != null)
        {
            string ss = Request.Form["id"].ToString();
            string[] Sids = ss.Split(',');
            Int32 ik = 0;
            foreach (string sid in Sids)
            {
                string strSQL = "";
                VitemdetailBLL vitemdetail = new VitemdetailBLL(this.Page);
                Vitemdetail model = new Vitemdetail();
                model.ItemSid = Convert.ToInt32(sid);
                if (CheckBox1.Checked)
                {
                    // When the box is checked, UserSid -1 is stored, so the row is not tied to the
                    // logged-in user.
                    model.UserSid = -1;
                }
                else
                {
                    model.UserSid = Convert.ToInt32(m_UserSid);
                }
                model.PubDate = DateTime.Now;
                if (vitemdetail.Add(model))
                {
                    // VCount rises only when the detail row was added.
                    strSQL = "update VItem set VCount=VCount+1 where Sid=" + model.ItemSid.ToString();
                    ik = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSQL);
                }
                vitemdetail.Close();
                vitemdetail.Dispose();
            }
            // ik holds the count from the most recent update that ran. If no update ran, it stays
            // 0 and no cookie or message is sent.
            if (ik >= 1)
            {
                // For record 12 this sets the cookie voteid12 to 12, expiring one day later.
                Response.Cookies["voteid" + this.ViewState["InfoSid"].ToString()].Value = this.ViewState["InfoSid"].ToString();
                Response.Cookies["voteid" + this.ViewState["InfoSid"].ToString()].Expires = DateTime.Now.AddDays(1);
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('投票成功!');window.location='VoteList.aspx';</script>");
            }
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('投票选项不能为空!');</script>");
        }
    }
}
