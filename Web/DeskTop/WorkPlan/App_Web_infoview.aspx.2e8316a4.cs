/*
 * Builds the page that displays a single record. Its head holds a title and a stylesheet link. The
 * form is not made of child controls; a render delegate streams a stored block of static markup,
 * then writes the inherited sTitle, Pubdate and Content fields between fixed table cells. The
 * first constructed instance reads the shared string resource and wraps the dependency list into
 * static fields. FrameworkInitialize then points each instance at that resource, builds the
 * control tree and registers the dependencies, so those statics must be filled before it runs.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_workplan_infoview_aspx : global::DeskTop_WorkPlan_InfoView, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor; it is set only after both the string
        /// resource and the wrapped dependencies are stored, so a false value means neither is
        /// ready yet.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        public desktop_workplan_infoview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/DeskTop/WorkPlan/InfoView.aspx";
            if ((global::ASP.desktop_workplan_infoview_aspx.@__initialized == false)) {
                global::ASP.desktop_workplan_infoview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/DeskTop/WorkPlan/InfoView.aspx";
                dependencies[1] = "~/DeskTop/WorkPlan/InfoView.aspx.cs";
                // The two paths, the markup file and its code-behind, are wrapped once here and
                // reattached to every instance in FrameworkInitialize.
                global::ASP.desktop_workplan_infoview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_workplan_infoview_aspx.@__initialized = true;
            }
            // Runs for every instance, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrAccessor = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Href = "../../Css/css.css";
            @__attrAccessor.SetAttribute("rel", "stylesheet");
            @__attrAccessor.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in document order, so the title is emitted before the stylesheet
            // link.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Also stores the form in the inherited form1 field so page code can reach it.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // The form's inner markup comes from this delegate instead of from child controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes 770 bytes from offset 0 of the shared resource, the markup leading up to the
            // title cell; this depends on SetStringResourcePointer having run first.
            this.WriteUTF8ResourceString(@__w, 0, 770, false);
            // Fields are read at render time, after Page_Load, so they show the loaded record;
            // without a Sid they stay empty strings.
            @__w.Write(this.sTitle);
            @__w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td width=12% height=25 align=right>\r\n    " +
                    "    时间：</td>\r\n    <td align=left>");
            @__w.Write(this.Pubdate);
            @__w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>\r\n        内容：</td>\r\n    " +
                    "<td align=left valign=\"top\">");
            @__w.Write(this.Content);
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=" +
                    "center><a href=\"#\" onclick=\"history.go(-1);\">返回</a></td>\r\n    </tr>\r\n    </table>\r\n" +
                    "    </td>\r\n    </tr>\r\n    </table>\r\n    ");
        }
        
        private void @__BuildControlTree(ASP.desktop_workplan_infoview_aspx @__ctrl) {
            // Culture is set before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org" +
                        "/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/x" +
                        "html\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must precede rendering, since the form delegate reads from this resource by offset.
            this.SetStringResourcePointer(global::ASP.desktop_workplan_infoview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_workplan_infoview_aspx.@__fileDependencies);
            // Request collections are then validated when they are read, including the Sid value
            // used in Page_Load.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            // Fixed value returned for every instance of this page type.
            return 237081813;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    // <summary>
    // This class contains methods to create an instance of an object.
    //
    // This class contains 1 methods for Application instantiation.
    // </summary>
    internal class @FastObjectFactory_app_web_infoview_aspx_2e8316a4 {
        
        private FastObjectFactory_app_web_infoview_aspx_2e8316a4() {
        }
        
        /// <summary>
        /// Returns a new page through the parameterless constructor, which runs the one-time static
        /// setup on first use.
        /// </summary>
        private static object Create_ASP_desktop_workplan_infoview_aspx() {
            return new global::ASP.desktop_workplan_infoview_aspx();
        }
    }
}
#pragma warning restore 1591
