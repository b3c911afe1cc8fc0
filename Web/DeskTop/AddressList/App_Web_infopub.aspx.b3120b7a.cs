/*
 * Shows and saves one address-list entry tied to the page's m_UserSid. OnInit sets the module code
 * and runs the base login and permission checks first. On a first request only, Page_Load fills
 * the group drop-down and, when a Sid is in the request, loads that entry into the form.
 * bnSave_Click copies the form into a new Addresslist model. It adds the model when no Sid is
 * present and otherwise edits the entry with that Sid, then alerts and redirects to InfoList.aspx
 * when the BLL call returns true.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;


/// <summary>
/// Takes m_UserSid, m_ModuleCode, CheckLogin and CheckPerm from ParentPage; IRequiresSessionState
/// gives the page read-write session access.
/// </summary>
public class DeskTop_AddressList_InfoPub : ParentPage, System.Web.SessionState.IRequiresSessionState {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.TextBox txName;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

    protected global::AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;

    protected global::System.Web.UI.WebControls.DropDownList dlSex;

    protected global::System.Web.UI.WebControls.DropDownList dlMarry;

    protected global::System.Web.UI.WebControls.TextBox txConsort;

    /// <summary>
    /// Gets a client onfocus handler in Page_Load; on save its value is read from the raw form post
    /// by name rather than from Text.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txBirthday;

    /// <summary>
    /// Bound by BindGroup with Name as the text and Sid as the value, so SelectedValue parses as a
    /// group Sid.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList dlGroup;

    protected global::System.Web.UI.WebControls.TextBox txCountry;

    protected global::System.Web.UI.WebControls.TextBox txProvince;

    protected global::System.Web.UI.WebControls.TextBox txCity;

    protected global::System.Web.UI.WebControls.TextBox txOrgName;

    protected global::System.Web.UI.WebControls.TextBox txOrgPost;

    protected global::System.Web.UI.WebControls.TextBox txOrgAddress;

    protected global::System.Web.UI.WebControls.TextBox txOrgTel;

    protected global::System.Web.UI.WebControls.TextBox txOrgFax;

    protected global::System.Web.UI.WebControls.TextBox txUrl;

    protected global::System.Web.UI.WebControls.TextBox txEmail;

    protected global::System.Web.UI.WebControls.TextBox txDepartment;

    protected global::System.Web.UI.WebControls.TextBox txDuty;

    protected global::System.Web.UI.WebControls.TextBox txHomeAddress;

    protected global::System.Web.UI.WebControls.TextBox txHomePost;

    protected global::System.Web.UI.WebControls.TextBox txHomeTel;

    protected global::System.Web.UI.WebControls.TextBox txMobile;

    protected global::System.Web.UI.WebControls.TextBox txQQ;

    protected global::System.Web.UI.WebControls.TextBox txMsn;

    protected global::System.Web.UI.WebControls.TextBox txOther;

    protected global::System.Web.UI.WebControls.TextBox txIntro;

    protected global::System.Web.UI.WebControls.Button bnSave;

    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The cast throws InvalidCastException if the request's profile is of another type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, System.EventArgs e) {
        // Runs on each request, before the IsPostBack check, so the input always has the handler
        // that calls popUpCalendar with the yyyy-mm-dd format.
        this.txBirthday.Attributes.Add("onfocus", "popUpCalendar(this, this, 'yyyy-mm-dd')");

        // Only the first request fills the form; on postback the controls keep the posted values,
        // which bnSave_Click then reads.
        if ((this.Page.IsPostBack == false)) {
            // Groups are bound before dlGroup.SelectedValue is set below, so that assignment
            // matches a loaded item.
            this.BindGroup(Convert.ToInt32(this.m_UserSid));
            if ((this.Request["Sid"] != null)) {
                // Sid=42 loads entry 42; a non-numeric Sid such as abc makes Convert.ToInt32 throw
                // FormatException.
                int sid = Convert.ToInt32(this.Request["Sid"]);
                DallaVan.BLL.AddresslistBLL bll = new DallaVan.BLL.AddresslistBLL(this.Page);
                DallaVan.Model.Addresslist model = bll.Get(sid);
                // The BLL is closed and disposed right after the read, before the UserSid
                // comparison.
                bll.Close();
                bll.Dispose();
                // If the entry's UserSid differs from m_UserSid, the form stays empty and only the
                // group list is shown.
                if ((model.UserSid != Convert.ToInt32(this.m_UserSid))) {
                    return;
                }
                this.txName.Text = model.Name;
                this.dlSex.SelectedValue = model.Sex;
                this.dlMarry.SelectedValue = model.Marry;
                this.txBirthday.Text = model.Birthday;
                this.txConsort.Text = model.Consort;
                this.txCountry.Text = model.Country;
                this.txProvince.Text = model.Province;
                this.txCity.Text = model.City;
                this.txOrgAddress.Text = model.OrgAddress;
                this.txOrgFax.Text = model.OrgFax;
                this.txOrgName.Text = model.OrgName;
                this.txOrgPost.Text = model.OrgPost;
                this.txOrgTel.Text = model.OrgTel;
                this.txDepartment.Text = model.Department;
                this.txDuty.Text = model.Duty;
                this.txUrl.Text = model.Url;
                this.txEmail.Text = model.Email;
                this.txHomeAddress.Text = model.HomeAddress;
                this.txHomePost.Text = model.HomePost;
                this.txHomeTel.Text = model.HomeTel;
                this.txMobile.Text = model.Mobile;
                this.txQQ.Text = model.QQ;
                this.txMsn.Text = model.Msn;
                this.txOther.Text = model.Other;
                this.txIntro.Text = model.Intro;
                // GroupSid is turned into text to match the Sid values bound in BindGroup.
                this.dlGroup.SelectedValue = model.GroupSid.ToString();
            }
        }
    }

    protected override void OnInit(System.EventArgs e) {
        // Assigned before the base checks run, so they run with this page's module code in place.
        this.m_ModuleCode = "001010002";
        // Both checks run before base.OnInit, ahead of Page_Load and any click handler.
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// QueryUserSid sets the filter before GetList returns the DataTable, and the drop-down binds
    /// to that table's Name and Sid columns.
    /// </summary>
    public void BindGroup(int UserSid) {
        DallaVan.BLL.AddresstypeBLL bll = new DallaVan.BLL.AddresstypeBLL(this.Page);
        bll.QueryUserSid(UserSid);
        System.Data.DataTable tblData = bll.GetList();
        bll.Close();
        bll.Dispose();
        this.dlGroup.DataSource = tblData;
        this.dlGroup.DataTextField = "Name";
        this.dlGroup.DataValueField = "Sid";
        this.dlGroup.DataBind();
    }

    /// <summary>
    /// Chooses add or edit by whether a Sid is present in the request.
    /// </summary>
    protected void bnSave_Click(object sender, System.EventArgs e) {
        string birthday = "";
        // Reads the raw posted field named txBirthday; if the key is absent, birthday stays empty.
        if ((this.Request["txBirthday"] != null)) {
            birthday = this.Request["txBirthday"].ToString();
        }
        DallaVan.BLL.AddresslistBLL bll = new DallaVan.BLL.AddresslistBLL(this.Page);
        DallaVan.Model.Addresslist model = new DallaVan.Model.Addresslist();
        if ((this.Request["Sid"] == null)) {
            model.Name = this.txName.Text;
            model.Sex = this.dlSex.SelectedValue;
            model.Marry = this.dlMarry.SelectedValue;
            model.Birthday = birthday;
            model.Consort = this.txConsort.Text;
            model.Country = this.txCountry.Text;
            model.Province = this.txProvince.Text;
            model.City = this.txCity.Text;
            model.OrgName = this.txOrgName.Text;
            model.OrgAddress = this.txOrgAddress.Text;
            model.OrgFax = this.txOrgFax.Text;
            model.OrgPost = this.txOrgPost.Text;
            model.OrgTel = this.txOrgTel.Text;
            model.Department = this.txDepartment.Text;
            model.Duty = this.txDuty.Text;
            model.Url = this.txUrl.Text;
            model.Email = this.txEmail.Text;
            model.HomeAddress = this.txHomeAddress.Text;
            model.HomePost = this.txHomePost.Text;
            model.HomeTel = this.txHomeTel.Text;
            model.Mobile = this.txMobile.Text;
            model.QQ = this.txQQ.Text;
            model.Msn = this.txMsn.Text;
            model.Other = this.txOther.Text;
            model.Intro = this.txIntro.Text;
            // The group Sid comes from the selected item, and UserSid always comes from m_UserSid
            // rather than from the form.
            model.GroupSid = Convert.ToInt32(this.dlGroup.SelectedValue);
            model.UserSid = Convert.ToInt32(this.m_UserSid);
            // PubDate takes the server's current time on both add and edit, so an edit replaces
            // the earlier date.
            model.PubDate = System.DateTime.Now;
            // Add returns a bool, and the alert and redirect follow only when it is true.
            bool result = bll.Add(model);
            if (result) {
                bll.Close();
                bll.Dispose();
                // The startup script shows an alert and then sends the browser to InfoList.aspx.
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert(\'保存成功!\');window.location=\'InfoList.aspx\';</script>");
            }
        }
        else {
            // Sid=42 sets model.Sid to 42; bll.Get(42) must then return an entry whose UserSid
            // equals m_UserSid, or the handler returns with no message.
            model.Sid = Convert.ToInt32(this.Request["Sid"]);
            if ((bll.Get(model.Sid).UserSid != Convert.ToInt32(this.m_UserSid))) {
                bll.Close();
                bll.Dispose();
                return;
            }
            // Fields are copied into a fresh model, so any Addresslist property not set here keeps
            // its default in the model passed to Edit.
            model.Name = this.txName.Text;
            model.Sex = this.dlSex.SelectedValue;
            model.Marry = this.dlMarry.SelectedValue;
            model.Birthday = birthday;
            model.Consort = this.txConsort.Text;
            model.Country = this.txCountry.Text;
            model.Province = this.txProvince.Text;
            model.City = this.txCity.Text;
            model.OrgName = this.txOrgName.Text;
            model.OrgAddress = this.txOrgAddress.Text;
            model.OrgFax = this.txOrgFax.Text;
            model.OrgPost = this.txOrgPost.Text;
            model.OrgTel = this.txOrgTel.Text;
            model.Department = this.txDepartment.Text;
            model.Duty = this.txDuty.Text;
            model.Url = this.txUrl.Text;
            model.Email = this.txEmail.Text;
            model.HomeAddress = this.txHomeAddress.Text;
            model.HomePost = this.txHomePost.Text;
            model.HomeTel = this.txHomeTel.Text;
            model.Mobile = this.txMobile.Text;
            model.QQ = this.txQQ.Text;
            model.Msn = this.txMsn.Text;
            model.Other = this.txOther.Text;
            model.Intro = this.txIntro.Text;
            model.GroupSid = Convert.ToInt32(this.dlGroup.SelectedValue);
            model.UserSid = Convert.ToInt32(this.m_UserSid);
            model.PubDate = System.DateTime.Now;
            // model.Sid carries the entry to change; on true the same alert and redirect as the
            // add path follow.
            bool result = bll.Edit(model);
            if (result) {
                bll.Close();
                bll.Dispose();
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert(\'保存成功!\');window.location=\'InfoList.aspx\';</script>");
            }
        }
    }
}
