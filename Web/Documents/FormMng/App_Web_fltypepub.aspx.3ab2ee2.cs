/*
 * Builds the page's control tree for entering a category name. The tree has a head with a title
 * and a stylesheet link, and a form holding a script manager, a name text box with a
 * required-field validator and its callout, and a save button. The constructor fills shared static
 * state once per type: the string resource and the list of file dependencies. FrameworkInitialize
 * then uses that state to point resource-based literals at the string resource, build the tree and
 * register the dependencies. Most builder methods create one control, store it in the matching
 * protected field of the base page, and return it so the caller can add it to its parent in markup
 * order.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using DallaVan.BLL;
    using DallaVan.Lib;
    using DallaVan.Model;

    /// <summary>
    /// Page class that adds the markup-built controls to the code-behind base page and serves
    /// requests as an IHttpHandler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScope]
    public class documents_formmng_fltypepub_aspx : global::Documents_FormMng_FlTypePub, System.Web.IHttpHandler {

        /// <summary>
        /// Guards the one-time static setup in the constructor, so the resource and dependency list
        /// are read once per type rather than per request.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "4.0.0.0")]
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource after the first construction. FrameworkInitialize hands
        /// it to SetStringResourcePointer so that resource-based literals can read their text from
        /// it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list for the markup and code-behind files. It is added to every
        /// instance so that changes to either file are tracked against the page.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "4.0.0.0")]
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "4.0.0.0")]
        public documents_formmng_fltypepub_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Documents/FormMng/FlTypePub.aspx";
            // Runs only while the flag is false, which in practice means only the first
            // construction.
            if ((global::ASP.documents_formmng_fltypepub_aspx.@__initialized == false)) {
                global::ASP.documents_formmng_fltypepub_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Documents/FormMng/FlTypePub.aspx";
                dependencies[1] = "~/Documents/FormMng/FlTypePub.aspx.cs";
                global::ASP.documents_formmng_fltypepub_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so an exception while reading the resource or dependencies leaves the
                // flag false and the next construction tries again.
                global::ASP.documents_formmng_fltypepub_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 allows about 347 days. It is set on every
            // instance, not inside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal text becomes the page title.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // Relative to the page's folder ~/Documents/FormMng/, this resolves to ~/Css/css.css.
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is assigned before the children are added, so the base page can reach the
            // head through Head1.
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            // Children are added title first, then stylesheet link, and they render in that order
            // inside the head.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.WebControls.TextBox @__BuildControltxName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txName = @__ctrl;
            // The skin is applied before ID and the other properties are set, so the explicit
            // values below override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txName";
            // Fixed width of 350 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TxCss";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            // The value must equal the ID given in __BuildControltxName. Renaming either one
            // breaks the validator's lookup of its target when the page runs.
            @__ctrl.ControlToValidate = "txName";
            @__ctrl.ErrorMessage = "分类名称不能为空!";
            // With Display None the message is not rendered inline; the callout extender shows it
            // instead.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private AjaxControlToolkit.ValidatorCalloutExtender @__BuildControlValidatorCalloutExtender1() {
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ValidatorCalloutExtender();
            this.ValidatorCalloutExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidatorCalloutExtender1";
            // The value must equal the validator's ID "RequiredFieldValidator1" or the extender
            // cannot find its target.
            @__ctrl.TargetControlID = "RequiredFieldValidator1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.WebControls.Button @__BuildControlbnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnSave";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "保 存";
            // Attaches the base page's handler, so bnSave_Click must keep the EventHandler
            // signature.
            @__ctrl.Click += new System.EventHandler(this.bnSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Writes a slice of the string resource (offset 0, length 451) as the form's opening
            // markup, before the script manager.
            @__parser.AddParsedSubObject(base.CreateResourceBasedLiteralControl(0, 451, false));
            // The script manager is added before the callout extender, which relies on a
            // ScriptManager being on the page.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the layout table and its label cell; the text box and validator go into the
            // next cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=65% cellpadding=0 cellspacing=0 border=0 align=center>\r\n    <tr>\r\n    <td colspan=\"2\" height=\"30\"></td>\r\n    </tr>\r\n    <tr>\r\n    <td width=15% height=25 align=right>分类名称：</td>\r\n    <td align=left>"));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxName();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds a non-breaking space between the validator and the callout extender.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n        "));
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl4 = this.@__BuildControlValidatorCalloutExtender1();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the name row and opens the centred row that holds the save button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=center>"));
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbnSave();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "4.0.0.0")]
        private void @__BuildControlTree(documents_formmng_fltypepub_aspx @__ctrl) {
            // InitializeCulture runs first so that the culture is set before any control is
            // created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits the doctype and the opening html tag before the head.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            // The form follows the body tag, and the closing body and html tags come after it.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.ResourceCodeDomTreeGenerator", "4.0.0.0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the form's resource-based literal reads
            // through this pointer.
            this.SetStringResourcePointer(global::ASP.documents_formmng_fltypepub_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.documents_formmng_fltypepub_aspx.@__fileDependencies);
            // Turns on request validation. Form, query string and cookie values are checked when
            // they are first read, including Request["Sid"] in the base page.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "4.0.0.0")]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance of this page type.
            return 46981244;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "4.0.0.0")]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base Page pipeline, which runs init, load, event handling and
            // rendering.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using DallaVan.BLL;
    using DallaVan.Lib;
    using DallaVan.Model;

    /// <summary>
    /// Factory whose private constructor blocks instantiation. Its static method returns a new page
    /// instance on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_fltypepub_aspx_3ab2ee2 {
        private FastObjectFactory_app_web_fltypepub_aspx_3ab2ee2() {
        }
        private static object Create_ASP_documents_formmng_fltypepub_aspx() {
            return new ASP.documents_formmng_fltypepub_aspx();
        }
    }
}
