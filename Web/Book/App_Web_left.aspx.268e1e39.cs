/*
 * Builds the Left.aspx page as a type derived from Book_Left. The constructor fills shared static
 * state on the first construction: the page's string resource and its file dependencies.
 * FrameworkInitialize then uses that state to assemble the control tree for each request. In
 * output order the tree holds a literal doctype and html opening, a head with a title, markup read
 * from the string resource, the server form stored in the inherited Left field, and closing
 * literal markup. A separate factory class creates page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class book_left_aspx : global::Book_Left, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first construction, so later instances reuse the statics below instead of
        /// reading the resource and dependencies again.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public book_left_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Book/Left.aspx";
            if ((global::ASP.book_left_aspx.__initialized == false)) {
                global::ASP.book_left_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Book/Left.aspx";
                dependencies[1] = "~/Book/Left.aspx.cs";
                global::ASP.book_left_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.book_left_aspx.__initialized = true;
            }
            // Applies to the current request, and ScriptTimeout is measured in seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returns a title element whose only child is a fixed literal text, and
        /// __BuildControl__control2 places it inside the head.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Stores the new form in the inherited Left field before filling it, so Book_Left code can
        /// reach it by that field. The form's content is only whitespace.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlLeft() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            this.Left = new System.Web.UI.HtmlControls.HtmlForm();
            __ctrl = this.Left;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __ctrl.ID = "Left";
            __ctrl.Method = "post";
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "\t\t\t"));
            return __ctrl;
        }
        
        /// <summary>
        /// The order of the AddParsedSubObject calls is the rendered order, so moving a call
        /// reorders the HTML. InitializeCulture runs first, so culture is set before any control is
        /// created.
        /// </summary>
        private void __BuildControlTree(global::ASP.book_left_aspx __ctrl) {
            InitializeCulture();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"htt" +
                        "p://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"htt" +
                        "p://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            // Emits 269 characters starting at offset 0 of the string resource. This depends on
            // FrameworkInitialize having set the resource pointer beforehand.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 269, true));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlLeft();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "\t\t</body>\r\n" +
                        "\t</noframes>\r\n" +
                        "</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, whose resource-based literal reads through this
            // pointer to the static resource loaded in the constructor.
            this.SetStringResourcePointer(global::ASP.book_left_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.book_left_aspx.__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are next read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// A constant the framework uses as this page type's identity, for example when it checks
        /// view state.
        /// </summary>
        public override int GetTypeHashCode() {
            return 783430533;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Its static creator returns a new page through a direct constructor call. The private
    /// constructor keeps the factory itself from being instantiated.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_left_aspx_268e1e39 {
        
        private FastObjectFactory_app_web_left_aspx_268e1e39() {
        }
        
        private static object Create_ASP_book_left_aspx() {
            return new global::ASP.book_left_aspx();
        }
    }
}
