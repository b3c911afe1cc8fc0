/*
 * Builds and renders the document-view page on top of Documents_FormMng_DocView. The constructor
 * loads the shared string resource and file dependencies once per process. FrameworkInitialize
 * then attaches them to each page instance and builds the head and form. The form's render
 * delegate interleaves literal HTML, resource chunks read at fixed offsets, and the public fields
 * that Page_Load fills into a details table. Rendering only reads those fields, so if Page_Load
 * loaded nothing they print as empty strings and the attachment link is left out.
 */
namespace ASP {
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
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class documents_formmng_docview_aspx : global::Documents_FormMng_DocView, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance; it is set only after both other statics are
        /// filled, and later instances skip the setup and reuse them.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each new page instance; only the first one reads the string resource and
        /// registers the markup file and its code-behind as dependencies.
        /// </summary>
        public documents_formmng_docview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Documents/FormMng/DocView.aspx";
            if ((ASP.documents_formmng_docview_aspx.@__initialized == false)) {
                ASP.documents_formmng_docview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Documents/FormMng/DocView.aspx";
                dependencies[1] = "~/Documents/FormMng/DocView.aspx.cs";
                ASP.documents_formmng_docview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.documents_formmng_docview_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is roughly 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("公文信息"));
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// The head holds the title, the stylesheet link and the first resource chunk, added in
        /// that order, which is the order they render in.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Offset 0, length 1678; the form chunks continue at 1678 (length 654) and 2332
            // (length 533), so the three ranges sit end to end in the one resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1678, false));
            return @__ctrl;
        }
        
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With a render delegate set, the form's children are not rendered automatically; the
            // script manager appears only because __Renderform1 renders it explicitly.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n        ");
            // Controls[0] is ScriptManager1, the only child added in __BuildControlform1; adding
            // another child ahead of it would render that control here instead.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Writes the table markup from offset 1678 up to the title cell, which is why the
            // title value follows directly.
            this.WriteUTF8ResourceString(@__w, 1678, 654, false);
            @__w.Write(HttpUtility.HtmlEncode(sTitle));
            @__w.Write("</td>\r\n\t\t\t <td width=8% align=\"right\">流　　程：</td>\r\n\t\t\t <td width=22% align=\"left\">");
            @__w.Write(HttpUtility.HtmlEncode(FlowName));
            @__w.Write("</td>\r\n\t\t\t <td width=8% align=\"right\">紧急程度：</td>\r\n\t\t\t <td width=22% align=\"left\">");
            // Holds one of the two fixed labels Page_Load assigns when a row is found, and is
            // empty otherwise.
            @__w.Write(IsUrgent);
            @__w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td height=20px align=\"right\">申请人：</td>\r\n\t\t\t<td align=\"left\">");
            @__w.Write(HttpUtility.HtmlEncode(UserName));
            @__w.Write("</td>\r\n\t\t\t<td align=\"right\">申请日期：</td>\r\n\t\t\t<td align=\"left\">");
            @__w.Write(HttpUtility.HtmlEncode(PubDate));
            @__w.Write("</td>\r\n\t\t\t<td align=right>附　　件：</td>\r\n\t\t\t<td align=left>\r\n\t\t\t");
            // A database null also gives an empty string through ToString in Page_Load, so a
            // missing attachment hides the download link.
            if ((Attachment != "")) {
                @__w.Write("\r\n\t\t\t<a href=\"../../");
                // The stored path is placed after ../../, so it resolves from two folders above
                // this page, the level the stylesheet link also climbs to.
                @__w.Write(HttpUtility.HtmlAttributeEncode(Attachment));
                @__w.Write("\" target=\"_blank\">下载</a>\r\n\t\t\t");
            }
            @__w.Write("\r\n\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td height=20px align=\"right\">公文流程：</td>\r\n\t\t\t<td colspan=\"5\" align=\"left\">");
            @__w.Write(FlowPath);
            @__w.Write("\r\n\t\t\t&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t\t<a href=\"#\" onclick=\"WinOpen(\'RemarkList.aspx?DocSid=");
            // DocSid comes from the row's Sid column and is passed to RemarkList.aspx in the
            // popup; it stays empty when no row was loaded.
            @__w.Write(DocSid);
            // Writes the rest of the form markup from offset 2332, length 533, closing what the
            // earlier chunks opened.
            this.WriteUTF8ResourceString(@__w, 2332, 533, false);
        }
        
        /// <summary>
        /// Children render in the order they are added: doctype and html opening, head, a body tag
        /// whose onload calls ShowWord(), the form, then the closing tags.
        /// </summary>
        private void @__BuildControlTree(ASP.documents_formmng_docview_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.InitializeCulture();
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                    ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml" +
                    "\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body onload=\"ShowWord();\">\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// The string resource pointer is set before the tree is built because the head's literal
        /// control reads from it; ValidateInput turns on validation for Request values read later,
        /// such as Request["Sid"] in Page_Load.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.documents_formmng_docview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.documents_formmng_docview_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 1823955421;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Its constructor is private and it has only a static creation method, so it is never
    /// instantiated; it only returns new page objects.
    /// </summary>
    internal class FastObjectFactory_app_web_docview_aspx_3ab2ee2 {
        
        private FastObjectFactory_app_web_docview_aspx_3ab2ee2() {
        }
        
        private static object Create_ASP_documents_formmng_docview_aspx() {
            return new ASP.documents_formmng_docview_aspx();
        }
    }
}
