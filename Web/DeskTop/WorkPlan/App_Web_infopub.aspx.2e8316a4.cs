/*
 * Provides a web form for writing a new Daycomplete record, or editing an existing one, with a
 * title and HTML content. DeskTop_WorkPlan_InfoPub holds the page logic. OnInit runs the inherited
 * login and permission checks. Page_Load fills the form from the record named by the Sid request
 * value. bnSave_Click either adds a record or edits that one through DaycompleteBLL.
 * ASP.desktop_workplan_infopub_aspx derives from it, builds the control tree, assigns each control
 * to the protected fields the logic reads, and wires the save button to its handler; a small
 * factory class creates instances of that page type.
 */
using System.Runtime.CompilerServices;
using System;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.Routing;
using AjaxControlToolkit;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

/// <summary>
/// Implementing the IRequiresSessionState marker interface gives requests to this page read and
/// write access to session state.
/// </summary>
public class DeskTop_WorkPlan_InfoPub : ParentPage, System.Web.SessionState.IRequiresSessionState {
    
    /// <summary>
    /// These protected fields are assigned by the derived ASP page class while it builds the
    /// control tree, so they stay null until FrameworkInitialize has run. Each field name matches
    /// the ID given to its control there.
    /// </summary>
    protected System.Web.UI.ScriptManager ScriptManager1;
    
    protected System.Web.UI.WebControls.TextBox txTitle;
    
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    
    /// <summary>
    /// Rich-text editor user control; its Content property carries the HTML body that is loaded
    /// from and saved to the record.
    /// </summary>
    protected ASP.desktop_workplan_htmleditor_ascx HtmlEditor1;
    
    protected System.Web.UI.WebControls.Button bnSave;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Hides the inherited Profile with a DefaultProfile-typed one; the cast throws
    /// InvalidCastException if the context holds a profile of another type.
    /// </summary>
    protected new virtual global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Same pattern for the application object, typed as the site's global_asax class.
    /// </summary>
    protected new virtual global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Runs on every request. The save button gets an onclick attribute so the browser calls
    /// setContent() before the button posts back. The record is read only on a first request that
    /// carries a Sid value, not on postbacks. On a postback the posted values stay in the controls,
    /// so the user's edits reach bnSave_Click instead of being overwritten by the stored record.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        bnSave.Attributes.Add("onclick", "setContent()");
        // Request["Sid"] looks through the query string, form fields, cookies and server variables
        // in turn. A Sid found in any of them puts the page in edit mode, here and in
        // bnSave_Click.
        if ((!(Page.IsPostBack) && !((Request["Sid"]) == null))) {
            // Convert.ToInt32 throws FormatException for text such as "abc" and OverflowException
            // for numbers outside the int range.
            int sid = Convert.ToInt32(Request["Sid"]);
            DaycompleteBLL bll = new DaycompleteBLL(Page);
            Daycomplete model = bll.Get(sid);
            txTitle.Text = model.Title;
            HtmlEditor1.Content = model.Content;
            // The BLL is closed and then disposed, the same order used on each path in
            // bnSave_Click.
            bll.Close();
            bll.Dispose();
        }
    }
    
    /// <summary>
    /// The module code is set before CheckLogin and CheckPerm run, and both run before base.OnInit.
    /// The inherited checks therefore see this page's code before the Init event is raised.
    /// </summary>
    protected override void OnInit(EventArgs e) {
        m_ModuleCode = "001008001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    
    /// <summary>
    /// Chooses insert or update by whether a Sid value is present in the request. Both branches
    /// fill the model the same way: ComDay and PubDate take the current server time, Type is fixed
    /// at 1, and UserSid is the inherited m_UserSid converted to int. Only the update branch sets
    /// model.Sid. Each branch releases the BLL before returning.
    /// </summary>
    protected void bnSave_Click(object sender, EventArgs e) {
        DaycompleteBLL bll = new DaycompleteBLL(Page);
        Daycomplete model = new Daycomplete();
        if ((Request["Sid"] == null)) {
            // New-record branch: the model's Sid is left unset, and the BLL's Add decides how the
            // stored key is produced.
            model.ComDay = System.DateTime.Now;
            model.Title = txTitle.Text;
            model.Content = HtmlEditor1.Content;
            model.Type = 1;
            model.UserSid = Convert.ToInt32(m_UserSid);
            model.PubDate = System.DateTime.Now;
            // When Add succeeds, a success alert is queued and both inputs are cleared so the form
            // is ready for another entry. When Add returns false, no message is shown and the
            // typed values remain.
            if (bll.Add(model)) {
                // Both alert registrations use this page type and an empty key. ASP.NET emits only
                // one startup script per type and key pair, and each request registers at most one
                // here.
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert(\'保存成功!\');</script>");
                // Chained assignment: Content is set to "" first, then Text takes the same value.
                txTitle.Text = HtmlEditor1.Content = "";
            }
            bll.Close();
            bll.Dispose();
        }
        else {
            // The key is read again from the request, not from anything kept from Page_Load, so
            // Sid must still be present on the postback for the update to target the right record.
            int Sid = Convert.ToInt32(Request["Sid"]);
            model.Sid = Sid;
            model.ComDay = System.DateTime.Now;
            model.Title = txTitle.Text;
            model.Content = HtmlEditor1.Content;
            model.Type = 1;
            model.UserSid = Convert.ToInt32(m_UserSid);
            model.PubDate = System.DateTime.Now;
            // On success the BLL is released before the script is queued. The script shows the
            // alert and then sends the browser to InfoList.aspx, so the form is not shown again.
            // On failure the BLL is released and nothing is shown to the user.
            if (bll.Edit(model)) {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert(\'保存成功!\');window.location=\'InfoList.aspx\';</script>");
            }
            else {
                bll.Close();
                bll.Dispose();
            }
        }
    }
}

namespace ASP {
    #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
    /// <summary>
    /// The page type served for ~/DeskTop/WorkPlan/InfoPub.aspx. It takes all its request logic
    /// from DeskTop_WorkPlan_InfoPub and adds the control tree described by the markup, along with
    /// the IHttpHandler entry point.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_workplan_infopub_aspx : global::DeskTop_WorkPlan_InfoPub, System.Web.IHttpHandler {
        
        #line hidden
        #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx.cs"
        /// <summary>
        /// Shared by all instances; set to true once the first instance has loaded the string
        /// resource and built the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        #line default
        #line hidden
        
        #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
        /// <summary>
        /// Holds the large static markup blocks that CreateResourceBasedLiteralControl reads by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;
        
        #line default
        #line hidden
        
        #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
        /// <summary>
        /// Wrapped form of the five file paths this page depends on, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        #line default
        #line hidden
        
        #line hidden
        /// <summary>
        /// The virtual path is set on every instance. The string resource and dependency list are
        /// filled only while the static flag is false, and later instances reuse the stored values.
        /// </summary>
        public desktop_workplan_infopub_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DeskTop/WorkPlan/InfoPub.aspx";
            if ((global::ASP.desktop_workplan_infopub_aspx.@__initialized == false)) {
                global::ASP.desktop_workplan_infopub_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[5];
                dependencies[0] = "~/DeskTop/WorkPlan/InfoPub.aspx";
                dependencies[1] = "~/DeskTop/WorkPlan/InfoPub.aspx.cs";
                dependencies[2] = "~/DeskTop/WorkPlan/HtmlEditor.ascx";
                dependencies[3] = "~/DeskTop/WorkPlan/HtmlEditor.ascx.cs";
                dependencies[4] = "~/DeskTop/WorkPlan/HtmlEditor/edit.htm";
                global::ASP.desktop_workplan_infopub_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_workplan_infopub_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the page title element, whose only child is the literal title text.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link. The relative href ../../Css/css.css, resolved from /DeskTop/WorkPlan/,
        /// points to /Css/css.css at the site root.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            #line hidden
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.Href = "../../Css/css.css";
            global::System.Web.UI.IAttributeAccessor @__attrParser = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__attrParser.SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            global::System.Web.UI.IAttributeAccessor @__attrParser_ = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__attrParser_.SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with ID "head" and adds children in render order: the title, the
        /// stylesheet link, then a literal script tag that loads ../../Js/calendar.js, which
        /// resolves to /Js/calendar.js.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl_control3 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_control3);
            
            #line default
            #line hidden
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl_control4 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_control4);
            
            #line default
            #line hidden
            
            #line 4 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<script language=\"javascript\" src=\"../../Js/calendar.js\" type=\"text/javascript\"></script>\r" +
                        "\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The ScriptManager is the first child added to the form, ahead of the
        /// ValidatorCalloutExtender, which requires a ScriptManager on the page.
        /// </summary>
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            
            #line 10 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title text box, 500 pixels wide with CSS class TxCss. Assigning it to txTitle is what
        /// lets Page_Load and bnSave_Click read and write its text.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.txTitle = @__ctrl;
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "txTitle";
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.CssClass = "TxCss";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check on the title. It finds its target by the ID string "txTitle", so
        /// renaming that ID breaks the link. Display None hides the inline message; the error text
        /// is shown through the callout extender instead.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.RequiredFieldValidator1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "RequiredFieldValidator1";
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ControlToValidate = "txTitle";
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ErrorMessage = "主题不能为空!";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a pop-up callout to the validator through the ID string
        /// "RequiredFieldValidator1", so the two IDs must stay in sync.
        /// </summary>
        private AjaxControlToolkit.ValidatorCalloutExtender __BuildControlValidatorCalloutExtender1() {
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl;
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new AjaxControlToolkit.ValidatorCalloutExtender();
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.ValidatorCalloutExtender1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "ValidatorCalloutExtender1";
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.TargetControlID = "RequiredFieldValidator1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The editor user control is attached to this page with InitializeAsUserControl before its
        /// ID is set. It is then stored in HtmlEditor1 for the load and save code.
        /// </summary>
        private global::ASP.desktop_workplan_htmleditor_ascx __BuildControlHtmlEditor1() {
            global::ASP.desktop_workplan_htmleditor_ascx @__ctrl;
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new global::ASP.desktop_workplan_htmleditor_ascx();
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.HtmlEditor1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "HtmlEditor1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button with CSS class BnCss. Its server Click event is wired to bnSave_Click here,
        /// and Page_Load adds the client onclick attribute to it.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.bnSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "bnSave";
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.CssClass = "BnCss";
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.Text = "保 存";
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.Click += new System.EventHandler(this.bnSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its children in document order: ScriptManager, a static markup
        /// block, the title box, validator, callout extender, a second markup block, the editor,
        /// closing table markup, the save button, and a plain reset input.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 8 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 8 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 8 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 10 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.ScriptManager @__ctrl_ScriptManager1 = this.__BuildControlScriptManager1();
            
            #line default
            #line hidden
            
            #line 10 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_ScriptManager1);
            
            #line default
            #line hidden
            
            #line 17 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            // Static markup read from the string resource, 770 units starting at offset 0.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 770, false));
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl_txTitle = this.__BuildControltxTitle();
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_txTitle);
            
            #line default
            #line hidden
            
            #line 23 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl_RequiredFieldValidator1 = this.__BuildControlRequiredFieldValidator1();
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_RequiredFieldValidator1);
            
            #line default
            #line hidden
            
            #line 24 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl_ValidatorCalloutExtender1 = this.__BuildControlValidatorCalloutExtender1();
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_ValidatorCalloutExtender1);
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            // The next block starts at offset 770, where the previous block ends (0 + 770), and
            // runs for 295 units.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(770, 295, false));
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            global::ASP.desktop_workplan_htmleditor_ascx @__ctrl_HtmlEditor1 = this.__BuildControlHtmlEditor1();
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_HtmlEditor1);
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        \r\n    </td" +
                        ">\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=center>"));
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.WebControls.Button @__ctrl_bnSave = this.__BuildControlbnSave();
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_bnSave);
            
            #line default
            #line hidden
            
            #line 30 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            // Reset1 is a plain HTML reset input. It restores the form fields in the browser
            // without a postback and has no server handler.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp; &nbsp; &nbsp;\r\n        <input id=\"Reset1\" type=\"reset\" value" +
                        "=\"重 置\" class=\"BnCss\" /></td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </" +
                        "tr>\r\n    </table>\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any child is added. The tree is then assembled in render
        /// order: the html opening literal, head, body opening, form1, and the closing body and
        /// html tags.
        /// </summary>
        private void __BuildControlTree(desktop_workplan_infopub_aspx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl_head = this.__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 1 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_head);
            
            #line default
            #line hidden
            
            #line 5 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            
            #line 8 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl_form1 = this.__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 8 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(@__ctrl_form1);
            
            #line default
            #line hidden
            
            #line 31 "..\..\..\..\DeskTop\WorkPlan\InfoPub.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// SetStringResourcePointer must run before __BuildControlTree, because the form's
        /// resource-based literals read from that resource while the tree is built. File
        /// dependencies are added only after the tree exists.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.desktop_workplan_infopub_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_workplan_infopub_aspx.@__fileDependencies);
        }
        
        public override int GetTypeHashCode() {
            return 43880585;
        }
        
        /// <summary>
        /// Forwards the request unchanged to the base page pipeline, which runs OnInit, Page_Load
        /// and the click handler.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// Has a private constructor, so it is never instantiated. Its only other member is a static
    /// method that returns a new instance of the InfoPub page class.
    /// </summary>
    internal class FastObjectFactory_app_web_infopub_aspx_2e8316a4 {
        
        private FastObjectFactory_app_web_infopub_aspx_2e8316a4() {
        }
        
        private static object Create_ASP_desktop_workplan_infopub_aspx() {
            return new global::ASP.desktop_workplan_infopub_aspx();
        }
    }
}
