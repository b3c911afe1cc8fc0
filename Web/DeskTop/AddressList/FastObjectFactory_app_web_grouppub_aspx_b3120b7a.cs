/*
 * Builds the page for ~/DeskTop/AddressList/GroupPub.aspx as a control tree on top of the
 * code-behind class DeskTop_AddressList_GroupPub. The constructor reads the string resource and
 * file dependencies once per type into static fields. FrameworkInitialize then points each
 * instance at that resource before assembling the tree, because part of the form's markup is cut
 * from it. The tree is a head with title and stylesheet, then a form holding a script manager, a
 * name text box, a required-field validator with a callout and a save button wired to
 * bnSave_Click. A small factory class returns new instances of the page.
 */
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Inherits fields such as txName and bnSave from the code-behind class, so each build method
    /// stores the control it creates into that field for the event handlers to use.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_addresslist_grouppub_aspx : global::DeskTop_AddressList_GroupPub, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Set after the first constructor run, so later instances reuse the static resource and
        /// dependency list without reading them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once and handed to every instance in FrameworkInitialize, so
        /// resource-based literals can be sliced from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the .aspx and .aspx.cs paths, attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public desktop_addresslist_grouppub_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DeskTop/AddressList/GroupPub.aspx";
            // Only the first instance takes this branch; afterwards the flag stays true for the
            // life of the type.
            if ((global::ASP.desktop_addresslist_grouppub_aspx.@__initialized == false))
            {
                global::ASP.desktop_addresslist_grouppub_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/DeskTop/AddressList/GroupPub.aspx";
                dependencies[1] = "~/DeskTop/AddressList/GroupPub.aspx.cs";
                global::ASP.desktop_addresslist_grouppub_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_addresslist_grouppub_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first, because it sets the value on the
            // current request's server object.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The stylesheet path is relative and climbs two folders from the page's own folder.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// The title is added before the link, so it renders first inside the head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// The callout extender further down needs a ScriptManager on the page; this one is stored
        /// in ScriptManager1.
        /// </summary>
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1()
        {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin applies the page's stylesheet theme skin before the explicit width
        /// and CSS class are set.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxName()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TxCss";
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds its target by the ID string "txName", so renaming the text box ID breaks this
        /// link; with Display None the message is not shown inline.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1()
        {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txName";
            @__ctrl.ErrorMessage = "分组名称不能为空!";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches to the validator by its ID and shows the validator's error message as a popup
        /// callout instead of inline text.
        /// </summary>
        private AjaxControlToolkit.ValidatorCalloutExtender @__BuildControlValidatorCalloutExtender1()
        {
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ValidatorCalloutExtender();
            this.ValidatorCalloutExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidatorCalloutExtender1";
            @__ctrl.TargetControlID = "RequiredFieldValidator1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wiring Click here means a postback from this button runs bnSave_Click after validation.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSave()
        {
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
        /// Children are added in the order they render, so the literals and controls below
        /// interleave into the table layout.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits 448 characters starting at offset 0 of the string resource; this works only
            // because FrameworkInitialize set the resource pointer before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 448, false));
            // Placed ahead of the text box, validator and extender, since the ScriptManager has to
            // precede controls that depend on it.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=55% cellpadding=0 cellspacing=0 border=0 align=center>\r\n    " +
                        "<tr>\r\n    <td colspan=\"2\" height=\"30\"></td>\r\n    </tr>\r\n    <tr>\r\n    <"+
                        "td width=15% height=25 align=right>分组名称：</td>\r\n    <td align=left>"));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxName();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n        "));
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl4 = this.@__BuildControlValidatorCalloutExtender1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"he" +
                        "ight: 25px\" align=center>"));
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbnSave();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the whole document: doctype and html opening, head, body with the form, then
        /// the closing tags.
        /// </summary>
        private void @__BuildControlTree(global::ASP.desktop_addresslist_grouppub_aspx @__ctrl)
        {
            // Culture is set before any content is added.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"h" +
                        "ttp://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"ht" +
                        "tp://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters: the resource pointer must be set before the tree is built, since the
        /// form reads slices from it.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.desktop_addresslist_grouppub_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_addresslist_grouppub_aspx.@__fileDependencies);
            // Turns on request validation for the input collections read during this request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same constant for every instance of this type.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return 46981244;
        }
        
        /// <summary>
        /// Adds nothing of its own and passes straight to the base page's request pipeline.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System;
    
    
    /// <summary>
    /// Never instantiated; it exists only to hold the static create method below.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_grouppub_aspx_b3120b7a
    {
        
        private FastObjectFactory_app_web_grouppub_aspx_b3120b7a()
        {
        }
        
        /// <summary>
        /// Each call runs the page constructor above and returns a new page instance as an object.
        /// </summary>
        private static object Create_ASP_desktop_addresslist_grouppub_aspx()
        {
            return new ASP.desktop_addresslist_grouppub_aspx();
        }
    }
}
#pragma warning restore 1591
