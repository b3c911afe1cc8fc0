/*
 * Records an operation on an office item and then adjusts that item's stored quantity. On first
 * load, the category list is bound and the item list is filled for the first category. Changing
 * the category refills the item list. Saving builds an operation record from the form and adds it
 * through the business layer. Only if that add succeeds does it run a parameterized update on the
 * item's Num, then show an alert and redirect to the list page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class OfficeThing_OpeThing_Ope : ParentPage
{
    protected ScriptManager ScriptManager1;
    protected DropDownList dlType;
    protected TextBox txNum;
    protected HtmlInputHidden hdnAnswerSid;
    protected HtmlInputHidden hdnAnswer;
    protected Button bnSel1;
    protected Panel Panel11;
    protected ASP.inc_selemployee_ascx SelEmployee1;
    protected Button OkButton;
    protected Button CancelButton;
    protected Panel Panel1;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected DropDownList dlTType;
    protected DropDownList dlThing;
    protected UpdatePanel UpdatePanel1;
    protected TextBox txContent;
    protected Button bnSave;
    protected HtmlForm form1;

    public string AnswerName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The save click posts back only when the client function Check returns true.
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!Page.IsPostBack)
        {
            // Categories are bound only on the first request, so later postbacks keep the user's
            // selection from view state.
            BindTTypes();
            if (dlTType.Items.Count > 0)
            {
                // Items for the first category load at once, so the item list is filled before the
                // user changes any selection.
                GetThings(Convert.ToInt32(dlTType.Items[0].Value));
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before the login and permission checks, and both checks run
        // before base initialization.
        m_ModuleCode = "007001001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    public void BindTTypes()
    {
        OcthingstypeBLL bll = new OcthingstypeBLL(Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        dlTType.DataSource = dt;
        dlTType.DataTextField = "Name";
        dlTType.DataValueField = "Sid";
        dlTType.DataBind();
    }
    protected void dlTType_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetThings(Convert.ToInt32(dlTType.SelectedValue));
    }
    public void GetThings(int TypeSid)
    {
        // Clearing first stops items from the previously chosen category from remaining in the
        // list.
        dlThing.Items.Clear();
        OcthingsBLL bll = new OcthingsBLL(Page);
        bll.QueryTypeSid(TypeSid);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        dlThing.DataSource = dt;
        dlThing.DataTextField = "Name";
        dlThing.DataValueField = "Sid";
        dlThing.DataBind();
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        // The selected user sids are read from the raw hidden form field and stored as one string.
        string UserSids = Request.Form["hdnAnswerSid"].ToString();
        OcthingsopeBLL bll = new OcthingsopeBLL(Page);
        Octhingsope ope = new Octhingsope();
        ope.OpeType = Convert.ToInt32(dlType.SelectedValue);
        ope.OpeSid = UserSids;
        ope.ThingSid = Convert.ToInt32(dlThing.SelectedValue);
        ope.Num = Convert.ToDouble(txNum.Text);
        ope.Content = txContent.Text;
        ope.UserSid = Convert.ToInt32(m_UserSid);
        ope.PubDate = DateTime.Now;
        if (bll.Add(ope))
        {
            bll.Close();
            bll.Dispose();

            //更新物品库存数
            string UpStr = "";
            // Type "1" adds the entered quantity and types "2" and "3" subtract it; for example,
            // Num 10 with quantity 3 and type "2" becomes 7.
            switch (dlType.SelectedValue)
            {
                case "1":
                    UpStr = "update OcThings set Num=Num+@Num where Sid=@Sid";
                    break;
                case "2":
                    UpStr = "update OcThings set Num=Num-@Num where Sid=@Sid";
                    break;
                case "3":
                    UpStr = "update OcThings set Num=Num-@Num where Sid=@Sid";
                    break;
            }
            // The stock update is a separate statement that runs only after the operation record
            // was added.
            SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, UpStr,
                new SqlParameter("@Num", ope.Num),
                new SqlParameter("@Sid", ope.ThingSid));
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');window.location='OpeList.aspx';</script>");
        }
        
    }
}
