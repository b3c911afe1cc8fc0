/*
 * Builds the control tree for the news page at ~/DeskTop/News/InfoPub.aspx, and the code-behind
 * base class DeskTop_News_InfoPub supplies its behavior. The first constructor fills two static
 * fields, the string resource and the wrapped dependency list, and then sets a flag.
 * FrameworkInitialize uses both fields on every instance, one before the tree is built and one
 * after. The tree is made of literal HTML plus the head and the form. The form builder calls one
 * builder per server control in markup order, so each control's field on the base class is
 * assigned before Page_Load runs.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// desktop_news_infopub_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_news_infopub_aspx : global::DeskTop_News_InfoPub, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true at the end of the first constructor run, so later instances reuse the static
        /// string resource and dependency list instead of reading them again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds long blocks of literal HTML; CreateResourceBasedLiteralControl cuts pieces out of
        /// it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the five dependency paths, added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public desktop_news_infopub_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, so each page knows its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/DeskTop/News/InfoPub.aspx";
            if ((global::ASP.desktop_news_infopub_aspx.__initialized == false)) {
                global::ASP.desktop_news_infopub_aspx.__stringResource = this.ReadStringResource();
                // The page depends on its markup, its code-behind, the HtmlEditor user control and
                // that control's code-behind, and the editor's edit.htm; all five are recorded as
                // dependencies.
                dependencies = new string[5];
                dependencies[0] = "~/DeskTop/News/InfoPub.aspx";
                dependencies[1] = "~/DeskTop/News/InfoPub.aspx.cs";
                dependencies[2] = "~/DeskTop/News/HtmlEditor.ascx";
                dependencies[3] = "~/DeskTop/News/HtmlEditor.ascx.cs";
                dependencies[4] = "~/DeskTop/News/HtmlEditor/edit.htm";
                global::ASP.desktop_news_infopub_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics are assigned, so the flag is only true once this
                // constructor has filled both fields.
                global::ASP.desktop_news_infopub_aspx.__initialized = true;
            }
            // ScriptTimeout counts seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2).
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element, whose only child is a literal text node holding the page
        /// title.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The href is relative to ~/DeskTop/News/InfoPub.aspx, so going two folders up resolves it
        /// to ~/Css/css.css.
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
        /// Adds the title before the stylesheet link, so they render in that order inside the head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Also stores the ScriptManager in the base-class field. The AJAX Control Toolkit extender
        /// built later in the form needs a ScriptManager on the page.
        /// </summary>
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The ID txName must match RequiredFieldValidator1.ControlToValidate; renaming one without
        /// the other breaks the validator.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(430D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TxCss";
            return @__ctrl;
        }
        
        /// <summary>
        /// Display None hides the validator's inline text. The error message then shows only
        /// through ValidatorCalloutExtender1, which finds this validator by its ID.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.ErrorMessage = "新闻标题不能为空!";
            return @__ctrl;
        }
        
        /// <summary>
        /// TargetControlID points at the validator, not the text box, and the callout shows that
        /// validator's ErrorMessage.
        /// </summary>
        private AjaxControlToolkit.ValidatorCalloutExtender @__BuildControlValidatorCalloutExtender1() {
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ValidatorCalloutExtender();
            this.ValidatorCalloutExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidatorCalloutExtender1";
            @__ctrl.TargetControlID = "RequiredFieldValidator1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Built with no items; Page_Load fills it from GetNewsTypeList on the first load.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlType";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl ties the editor to this page before its ID is set; the
        /// code-behind reads and writes its Content property.
        /// </summary>
        private ASP.desktop_news_htmleditor_ascx @__BuildControlHtmlEditor1() {
            ASP.desktop_news_htmleditor_ascx @__ctrl;
            @__ctrl = new ASP.desktop_news_htmleditor_ascx();
            this.HtmlEditor1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "HtmlEditor1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value "1" means yes. The value string is converted with Convert.ToInt32 on save and
        /// matched against AllowRemark.ToString() on load.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "是";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value "0" means no. It is added second, so when nothing is chosen the list submits its
        /// first item, "1".
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "否";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two remark options to the collection passed in, yes first and then no.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The items are added here, so unlike dlType this list already has its options before
        /// Page_Load.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlRemark() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlRemark";
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Click is wired to bnSave_Click. Page_Load also adds an onclick attribute that calls
        /// setContent() in the browser.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnSave";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "保  存";
            @__ctrl.Click += new System.EventHandler(this.bnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the form's children in markup order, with literal HTML between the server
        /// controls. Moving a call here reorders the rendered HTML.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Takes 737 characters from the string resource, starting at offset 0.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 737, false));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl4 = this.@__BuildControlValidatorCalloutExtender1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td height=20 align=right>所属类别：</td>\r\n    <td align=left>\r\n        "));
            System.Web.UI.WebControls.DropDownList @__ctrl5 = this.@__BuildControldlType();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Takes the next 285 characters, starting at 737 where the previous piece ended, so
            // the two pieces cover offsets 0 to 1022 with no overlap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(737, 285, false));
            ASP.desktop_news_htmleditor_ascx @__ctrl6 = this.@__BuildControlHtmlEditor1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        \r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>允许评论：</td>\r\n    <td align=left>\r\n        "));
            System.Web.UI.WebControls.DropDownList @__ctrl7 = this.@__BuildControldlRemark();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=center>"));
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbnSave();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The reset button is plain HTML, not a server control, so it clears fields in the
            // browser without a postback.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp; &nbsp; &nbsp;&nbsp;&nbsp;&nbsp; &nbsp; &nbsp;&nbsp;<input id=\"Reset1\" type=\"reset\" value=\"重 置\" class=\"BnCss\" /></td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs InitializeCulture first. It then adds the doctype and opening html tag, the head,
        /// the body with the form, and the closing tags as children of the page.
        /// </summary>
        private void @__BuildControlTree(ASP.desktop_news_infopub_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer must be set before the tree is built, because
        /// CreateResourceBasedLiteralControl reads from it inside the form builder.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.desktop_news_infopub_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_news_infopub_aspx.__fileDependencies);
        }

        public override int GetTypeHashCode() {
            return -910286213;
        }
        
        /// <summary>
        /// ProcessRequest 方法
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request to the base class, which runs the page lifecycle, including the
            // code-behind's OnInit and Page_Load.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_infopub_aspx_10fce4db 类
    /// </summary>
    internal class FastObjectFactory_app_web_infopub_aspx_10fce4db {
        
        /// <summary>
        /// The private constructor stops instances from being created; only the static creation
        /// method is exposed.
        /// </summary>
        private FastObjectFactory_app_web_infopub_aspx_10fce4db() {
        }
        
        /// <summary>
        /// 创建 ASP.desktop_news_infopub_aspx 实例
        /// </summary>
        private static object Create_ASP_desktop_news_infopub_aspx() {
            // Creates the page through its parameterless constructor, and the first call also runs
            // the one-time static setup.
            return new ASP.desktop_news_infopub_aspx();
        }
    }
}
#pragma warning restore 1591
