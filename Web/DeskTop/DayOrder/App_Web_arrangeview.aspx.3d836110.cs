/*
 * Serves the ArrangeView page as an HTTP handler built on DeskTop_DayOrder_ArrangeView. The
 * constructor fills shared static resources once per type, FrameworkInitialize then builds the
 * control tree, and at render time the form writes static markup interleaved with the order fields
 * that Page_Load fills. Static text comes from a string resource and from literal controls, and
 * the head holds a title and a stylesheet link. Because the static fields are shared by every
 * instance, the first construction fills them and later requests reuse them.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_dayorder_arrangeview_aspx : global::DeskTop_DayOrder_ArrangeView, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set at the end of the first constructor run, so the resource read and the dependency
        /// wrapping happen once for the type rather than on every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource whose bytes __Renderform1 writes by offset and length;
        /// FrameworkInitialize points each instance at it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the .aspx and code-behind paths, which FrameworkInitialize adds to each
        /// instance as file dependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        public desktop_dayorder_arrangeview_aspx() {
            string[] dependencies;
            // Set on every instance, outside the once-only block, because each page object needs
            // its own virtual path.
            this.AppRelativeVirtualPath = "~/DeskTop/DayOrder/ArrangeView.aspx";
            if ((global::ASP.desktop_dayorder_arrangeview_aspx.@__initialized == false)) {
                global::ASP.desktop_dayorder_arrangeview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/DeskTop/DayOrder/ArrangeView.aspx";
                dependencies[1] = "~/DeskTop/DayOrder/ArrangeView.aspx.cs";
                global::ASP.desktop_dayorder_arrangeview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_dayorder_arrangeview_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so this gives every request to this page a
            // very long execution limit.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the title element with one fixed literal as its only child;
        /// __BuildControl__control2 adds it to the head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 1 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 1 ""
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link; the relative href climbs two folders from DeskTop/DayOrder
        /// to reach Css/css.css.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 1 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor @__attrParser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl.Href = "../../Css/css.css";
            @__attrParser.SetAttribute("rel", "stylesheet");
            @__attrParser.SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the title before the link, and that order is the order in which they appear in the
        /// rendered head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            #line 1 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            #line 1 ""
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            #line 1 ""
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form, stores it in the inherited form1 field and gives it a render delegate,
        /// so its content comes from __Renderform1 instead of from child controls.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 28 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 28 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            #line 28 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body: resource bytes first, then each field value followed by static
        /// HTML that closes its cell and opens the next labeled row.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {


        #line 31 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
       // Copies 770 bytes starting at offset 0 of the string resource; these come before the
       // OrderTime cell.
       WriteUTF8ResourceString(@__w,0,770,false);

        #line default
        #line hidden


                #line 31 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
                    // Field values are written exactly as Page_Load left them; when Sid is missing
                    // or no row matches, they are empty strings and the cells render blank.
                    @__w.Write(OrderTime);
                
                #line default
                #line hidden


      @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td width=12% height=25 align=right>\r\n        概要：</td>\r\n    <td align=left>");

        #line 35 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
           @__w.Write(sTitle);
        
        #line default
        #line hidden


      @__w.Write("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>\r\n        详细：</td>\r\n    <td align=left>");

        #line 39 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
           @__w.Write(Content);
        
        #line default
        #line hidden


      @__w.Write("    \r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td width=12% height=25 align=right>\r\n        状态：</td>\r\n    <td align=left>");

        #line 43 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
           // IsComplete holds the status text chosen in Page_Load, not the raw column value.
           @__w.Write(IsComplete);
        
        #line default
        #line hidden


      // Closes both tables; the link goes back one step in browser history instead of to a fixed
      // page.
      @__w.Write("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=center><a href=\"#\" onclick=\"history.go(-1);\">返回</a></td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    ");

        }
        
        /// <summary>
        /// The order of AddParsedSubObject calls is the render order: opening doctype and html
        /// literal, head, body literal, form, closing literal. InitializeCulture runs first so the
        /// culture is in place before any control is built.
        /// </summary>
        private void @__BuildControlTree(global::ASP.desktop_dayorder_arrangeview_aspx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"" >
"));
            
            #line default
            #line hidden
            
            #line 7 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 7 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            #line 25 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 26 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            #line 48 "..\..\..\DeskTop\DayOrder\ArrangeView.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The resource pointer must be set before rendering, because WriteUTF8ResourceString reads
        /// from it. ValidateInput enables request validation, so later reads of form, query string
        /// and cookie values are checked.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.desktop_dayorder_arrangeview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_dayorder_arrangeview_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 262192963;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Its only method is a private static one that returns a new page instance, and the private
    /// constructor keeps the class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_arrangeview_aspx_3d836110 {
        // Methods
        private FastObjectFactory_app_web_arrangeview_aspx_3d836110() {
        }
        
        private static object Create_ASP_desktop_dayorder_arrangeview_aspx() {
            return new ASP.desktop_dayorder_arrangeview_aspx();
        }
    }
}

#pragma warning restore 1591
