/*
 * Serves a form that creates or edits one Octhings record with a name, type, unit, quantity,
 * description and upper and lower limits. On the first request the type drop-down is filled from
 * OcthingstypeBLL, and if the request carries Sid the fields are then loaded through
 * OcthingsBLL.Get. On save, the same Sid check decides between OcthingsBLL.Add and
 * OcthingsBLL.Edit. The class in the ASP namespace builds the page's markup and controls, fills
 * the protected fields and wires bnSave's Click to bnSave_Click. The __ASP factory creates page
 * instances, and login and permission checks run in OnInit, before Page_Load.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Hosting;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Web.Compilation;
using System.Web.UI.WebControls.Expressions;
using System.Web.Profile;
using DallaVan.Model;
using DallaVan.Lib;
using DallaVan.BLL;

/// <summary>
/// Page logic for the form. The protected control fields stay null here and are set by the ASP
/// subclass while it builds the control tree. Implementing IRequiresSessionState gives the page
/// read and write access to session state.
/// </summary>
public class OfficeThing_Thing_InfoPub : ParentPage, System.Web.SessionState.IRequiresSessionState {
    
    protected System.Web.UI.ScriptManager ScriptManager1;
    
    protected System.Web.UI.WebControls.TextBox txName;
    
    protected System.Web.UI.WebControls.DropDownList dlType;
    
    protected System.Web.UI.WebControls.TextBox txUnit;
    
    protected System.Web.UI.WebControls.TextBox txNum;
    
    protected System.Web.UI.WebControls.TextBox txContent;
    
    protected System.Web.UI.WebControls.TextBox txUpperLimit;
    
    protected System.Web.UI.WebControls.TextBox txLowerLimit;
    
    protected System.Web.UI.WebControls.Button bnSave;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Typed view of the request's profile, cast from Context.Profile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, EventArgs e) {
        // The browser runs the client function Check before posting. If it returns false, the
        // click is cancelled and no postback or save happens.
        bnSave.Attributes.Add("onclick", "return Check()");
        // Binding and loading run only on the first request. On a postback Page_Load runs before
        // bnSave_Click, so reloading here would overwrite the user's edits before the handler
        // reads them.
        if (!Page.IsPostBack) {
            // BindTypes must run before GetDetail, because setting dlType.SelectedValue needs a
            // matching list item to exist already.
            BindTypes();
            if (Request["Sid"] != null) {
                // Request["Sid"] is looked up across the query string, form, cookies and server
                // variables. A value such as "12" becomes 12, while a non-numeric value makes
                // Convert.ToInt32 throw FormatException.
                GetDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }
    
    protected override void OnInit(EventArgs e) {
        // The module code is assigned before the base checks are called, so those calls see this
        // value.
        m_ModuleCode = "007003001";
        base.CheckLogin(true);
        base.CheckPerm();
        // base.OnInit runs after the checks, so Init event handlers are raised only once both
        // checks have returned.
        base.OnInit(e);
    }
    
    /// <summary>
    /// Copies one stored record into the form controls, turning numbers into text for the text
    /// boxes.
    /// </summary>
    public void GetDetail(int Sid) {
        OcthingsBLL bll = new OcthingsBLL(Page);
        Octhings model = bll.Get(Sid);
        txName.Text = model.Name;
        // The type key is matched as text against the list values. For example, TypeSid 3 selects
        // the item whose Sid is "3", and a key with no matching item makes SelectedValue throw
        // ArgumentOutOfRangeException.
        dlType.SelectedValue = model.TypeSid.ToString();
        txUnit.Text = model.Unit;
        txNum.Text = model.Num.ToString();
        txContent.Text = model.Content;
        txUpperLimit.Text = model.UpperLimit.ToString();
        txLowerLimit.Text = model.LowerLimit.ToString();
    }
    
    /// <summary>
    /// Fills the type list from a DataTable: the Name column gives each item's text and the Sid
    /// column its value. DataBind fails if the table lacks either column.
    /// </summary>
    public void BindTypes() {
        OcthingstypeBLL bll = new OcthingstypeBLL(Page);
        System.Data.DataTable table = bll.GetList();
        dlType.DataSource = table;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }
    
    /// <summary>
    /// Builds a model from the posted controls and saves it, as a new record when the request has
    /// no Sid and as an update of that Sid otherwise.
    /// </summary>
    protected void bnSave_Click(object sender, EventArgs e) {
        OcthingsBLL bll = new OcthingsBLL(Page);
        Octhings model = new Octhings();
        // The choice rests on Sid being present. The form posts back to the page's own URL, query
        // string included, so an edit started with ?Sid=12 still carries Sid=12 when saved.
        if (Request["Sid"] == null) {
            model.Name = txName.Text;
            model.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            model.Unit = txUnit.Text;
            model.Num = Convert.ToDouble(txNum.Text);
            model.Content = txContent.Text;
            model.UpperLimit = Convert.ToDouble(txUpperLimit.Text);
            model.LowerLimit = Convert.ToDouble(txLowerLimit.Text);
            // When Add returns true, the business object is closed and disposed, and a script is
            // queued that shows an alert and navigates to InfoList.aspx. When it returns false,
            // nothing is queued and the page re-renders with the entered values.
            if (bll.Add(model)) {
                ((CommonBaseBusiness)bll).Close();
                bll.Dispose();
                // RegisterStartupScript emits the block once near the end of the form, so the
                // alert runs after the page has loaded in the browser.
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
                return;
            }
        } else {
            // The Sid from the request names the existing record that Edit updates; a non-numeric
            // Sid throws FormatException here.
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.Name = txName.Text;
            model.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            model.Unit = txUnit.Text;
            model.Num = Convert.ToDouble(txNum.Text);
            model.Content = txContent.Text;
            model.UpperLimit = Convert.ToDouble(txUpperLimit.Text);
            model.LowerLimit = Convert.ToDouble(txLowerLimit.Text);
            // Same outcome as the add path: success queues the alert and redirect, and failure
            // leaves the page as posted.
            if (bll.Edit(model)) {
                ((CommonBaseBusiness)bll).Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
            }
        }
    }
}
namespace ASP {
    using System;
    using System.Data;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DallaVan.Model;
    using DallaVan.Lib;
    using DallaVan.BLL;
    using System.Data.SqlClient;

/// <summary>
/// Concrete page for ~/OfficeThing/Thing/InfoPub.aspx. It builds the control tree, fills the
/// inherited control fields and serves requests as an IHttpHandler.
/// </summary>
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class officething_thing_infopub_aspx : global::OfficeThing_Thing_InfoPub, System.Web.IHttpHandler {
        
        /// <summary>
        /// These static fields are shared by every instance. The first constructed instance loads
        /// the string resource and the dependency list, and later instances reuse them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officething_thing_infopub_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/OfficeThing/Thing/InfoPub.aspx";
            // The one-time setup stores the string resource read for this page, plus the wrapped
            // dependency list built from the markup file and its code file.
            if ((global::ASP.officething_thing_infopub_aspx.@__initialized == false)) {
                global::ASP.officething_thing_infopub_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string [2];
                dependencies[0] = "~/OfficeThing/Thing/InfoPub.aspx";
                dependencies[1] = "~/OfficeThing/Thing/InfoPub.aspx.cs";
                // The wrapped list is kept so that FrameworkInitialize can attach the two file
                // dependencies to each instance without rebuilding them.
                global::ASP.officething_thing_infopub_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officething_thing_infopub_aspx.@__initialized = true;
            }
            // Sets the script timeout on every instance, including those created after the
            // one-time setup.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Title element holding fixed literal text.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link; the path climbs two folders from OfficeThing/Thing to reach
        /// Css/css.css.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head in render order: title, stylesheet link, then a block of markup taken
        /// from the string resource.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes 1326 characters starting at offset 0 of the string resource. form1 starts its
            // slice at 1326, so the two blocks follow each other with no gap or overlap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1326, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// The new ScriptManager is stored in the inherited field, so page code reaches the same
        /// instance that gets rendered.
        /// </summary>
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each text box builder follows the same order: store the control in its field, apply the
        /// stylesheet skin, and only then set ID and explicit styling, so the explicit values win
        /// over skin values.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txName";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldlType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlType";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txUnit";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxNum() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txNum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txNum";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxContent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txContent";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxUpperLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txUpperLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txUpperLimit";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox @__BuildControltxLowerLimit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txLowerLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txLowerLimit";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaching bnSave_Click here is what makes a postback from this button reach the save
        /// handler.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnSave";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "保 存";
            @__ctrl.Click += new System.EventHandler(this.bnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with literal HTML table markup and controls interleaved. The order of
        /// AddParsedSubObject calls is the order they render, so each control lands in its labelled
        /// table cell.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 451 characters of the string resource from offset 1326, running up to offset
            // 1777, right where the head's slice ended. The ScriptManager is added after it,
            // inside the form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1326, 451, false));
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=70% cellpadding=1 cellspacing=1 border=0 align=center>\r\n " +
                        "   <tr>\r\n    <td colspan=\"4\" style=\"height: 15px\">\r\n    </td>\r\n    </tr>" +
                        "\r\n    <tr>\r\n    <td witdh=20% align=\"right\" height=22>名称：</td>\r\n    <td w" +
                        "idth=30% align=\"left\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;\r\n    </td>\r\n    <td witdh=20% align=\"right\" height=22>类别：</td>\r\n " +
                        "   <td width=30% align=\"left\">\r\n        "));
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControldlType();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n    <td align=\"right\" height=22>单位：</td>\r\n   " +
                        " <td align=\"left\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxUnit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    <td align=\"right\" height=22>库存：</td>\r\n    <td align=\"left" +
                        "\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxNum();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp;\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td align=\"" +
                        "right\" height=22>描述：</td>\r\n    <td align=\"left\" colspan=\"3\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxContent();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n    <td align=\"right\" height=22>上限：</td>\r\n   " +
                        " <td align=\"left\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltxUpperLimit();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp;\r\n    </td>\r\n    <td align=\"right\" height=22>下限：</td>" +
                        "\r\n    <td align=\"left\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxLowerLimit();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp;\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td height" +
                        "=25 colspan=4 align=center>\r\n        "));
            System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlbnSave();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"InfoList.a" +
                        "spx\">返回</a>\r\n        </td>\r\n    </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs first so the request culture is set before any control is
        /// created. The tree is then built as doctype and html opening, head, body with the form,
        /// and closing tags.
        /// </summary>
        private void @__BuildControlTree(officething_thing_infopub_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http" +
                        "://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http:" +
                        "//www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer is set before the tree is built, because
        /// CreateResourceBasedLiteralControl reads its slices through that pointer.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.officething_thing_infopub_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.officething_thing_infopub_aspx.@__fileDependencies);
            // ValidateInput makes later reads of the form, query string and cookies checked for
            // potentially dangerous content. Such content throws HttpRequestValidationException,
            // including the reads of Request["Sid"] in the page logic.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -2108703530;
        }
        
        /// <summary>
        /// Hands request processing straight to the base page implementation.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Holds a creation method for the page class; the private constructor means the factory itself
    /// is never instantiated.
    /// </summary>
    internal class @FastObjectFactory_app_web_infopub_aspx_a15bc390 {
        
        private @FastObjectFactory_app_web_infopub_aspx_a15bc390() {
        }
        
        /// <summary>
        /// Returns a fresh page instance on each call, so no control state is shared between
        /// requests.
        /// </summary>
        private static object @Create_ASP_officething_thing_infopub_aspx() {
            return new ASP.officething_thing_infopub_aspx();
        }
    }
}
