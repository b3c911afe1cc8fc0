/*
 * Builds the control tree of the diary-posting page at ~/DeskTop/Diary/DiaryPub.aspx and hands
 * request processing to the page base class. The constructor fills shared static state once for
 * the type. FrameworkInitialize then sets the string resource, builds the tree through the private
 * build methods and registers file dependencies. The tree is an HTML shell holding a head (title,
 * stylesheet link, client Check script) and a form with title and content text boxes, a save
 * button and a reset button. The server controls are stored in the base class fields, and the
 * button's Click is wired to bnSend_Click, where the submitted data is handled.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// desktop_diary_diarypub_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_diary_diarypub_aspx : global::DeskTop_Diary_DiaryPub, 
        global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It becomes true after the first constructor run,
        /// so the string resource and the dependency list are loaded once and later instances reuse
        /// them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Held for all instances and passed to SetStringResourcePointer in each
        /// FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the page and code file paths, filled once in the constructor and added
        /// as dependencies on every FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// desktop_diary_diarypub_aspx 的默认构造函数
        /// </summary>
        public desktop_diary_diarypub_aspx() {
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/DeskTop/Diary/DiaryPub.aspx";
            if ((global::ASP.desktop_diary_diarypub_aspx.@__initialized == false)) {
                global::ASP.desktop_diary_diarypub_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/DeskTop/Diary/DiaryPub.aspx";
                dependencies[1] = "~/DeskTop/Diary/DiaryPub.aspx.cs";
                global::ASP.desktop_diary_diarypub_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_diary_diarypub_aspx.@__initialized = true;
            }
            // This sits outside the one-time block, so every instance sets the server script
            // timeout, not just the first one.
            this.Server.ScriptTimeout = 30000000;
        }

        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The relative href is resolved by the browser two folders up from DeskTop/Diary,
            // reaching Css/css.css beside the DeskTop folder.
            @__ctrl.Href = "../../Css/css.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The title is added first, then the link, then the script, and they render inside
            // head in that order.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function Check()"));
            // Check stops the save when the title or the content is empty: it alerts, focuses the
            // empty box and returns false. The onclick that Page_Load adds to bnSend returns that
            // value, so false cancels the postback. Only a fully empty value is refused; a value
            // made of spaces passes. The boxes are found by the IDs txTitle and txContent set
            // below.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("{\r\n            if(document.getElementById(\'txTitle\').value==\"\")\r\n  " +
                        "          {\r\n                alert(\"请输入标题\");\r\n                document.getElementById(" +
                        "\'txTitle\').focus();\r\n                return false;\r\n   "+
                        "         }\r\n            if(document.getElementById(\'txCo" +
                        "ntent\').value==\"\")\r\n            {\r\n                alert(\"请输入日报内容\");\r\n    " +
                        "            document.getElementById(\'txContent\').focus()" +
                        ";\r\n                return false;\r\n            }\r\n            \r\n            return t" +
                        "rue; \r\n            \r\n        }\r\n    </script>\r\n    "));
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox @__BuildControltxTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The control is stored in the base class field so bnSend_Click can read the posted
            // title.
            this.txTitle = @__ctrl;
            // The skin is applied before the properties below are set, so the explicit ID, width
            // and CSS class replace any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txTitle";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "TxCss";
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.TextBox @__BuildControltxContent() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txContent";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // MultiLine makes the box render as a textarea, sized 500 by 200 pixels.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.Button @__BuildControlbnSend() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnSend";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "保  存";
            // This wiring makes the base class handler run when this button posts back.
            @__ctrl.Click += new global::System.EventHandler(this.bnSend_Click);
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table width=\"750\" border=\"0\" align=\"center\" cellpadding=\"0\" cellspacing=" +
                        "\"1\" bgcolor=\"#D0E0F9\" style=\"margin-top:5px\">\r\n    <tr>\r\n    <th colspan=\"2\"" +
                        " align=\"center\" height=\"25\" >发表日记</th>\r\n    </tr>\r\n    <tr bgcolor=\"#FFFFFF\" a" +
                        "lign=\"center\">\r\n    <td align=\"left\">\r\n    <table cellpadding=\"0\" cellspacing=\"3\""+
                        " border=\"0\">\r\n    <tr>\r\n    <td width=\"100\" height=\"25\" align=\"right\">日记标题:</td>\r" +
                        "\n    <td width=\"570\" align=\"left\">"));
            // The text box is added between literal cells, so it renders inside the table cell
            // opened by the preceding literal.
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n    <tr>\r\n    <td height=25 align=right>日记内容："+
                        "</td>\r\n    <td align=left>"));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" a" +
                        "lign=center>"));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbnSend();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The reset input is plain HTML, not a server control, so it clears the fields in the
            // browser without a postback.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        &nbsp; &nbsp; &nbsp;\r\n        <input id=\"Reset1\" type=\"reset\" value=\"" +
                        "重  置\" class=\"BnCss\" /></td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>" +
                        "\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        private void @__BuildControlTree(global::ASP.desktop_diary_diarypub_aspx @__ctrl) {
            // The culture is set before any control is created, so the controls built below see
            // the page culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                        ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                        "/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            // The form comes after the head; its children are the controls that the base class
            // fields point to.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer is set before the tree is built, so it is in place for the
            // controls that __BuildControlTree creates.
            this.SetStringResourcePointer(global::ASP.desktop_diary_diarypub_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // These dependencies come from the static value filled by the first constructor.
            this.AddWrappedFileDependencies(global::ASP.desktop_diary_diarypub_aspx.@__fileDependencies);
            // ValidateInput marks form, query string and cookie values to be checked when they are
            // read. Posted text that contains markup then makes the request fail when it is read,
            // before it can reach bnSend_Click.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return -334148072;
        }
        
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes straight to the base page life cycle, which runs FrameworkInitialize, the
            // events and rendering.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    // Factory object, used to avoid calls to Activator.CreateInstance.
    internal class FastObjectFactory_app_web_diarypub_aspx_4a536ad {
        private FastObjectFactory_app_web_diarypub_aspx_4a536ad() {
        }

        /// <summary>
        /// Returns a new page instance on each call, so no page object is shared between requests.
        /// </summary>
        private static object Create_ASP_desktop_diary_diarypub_aspx() {
            return new ASP.desktop_diary_diarypub_aspx();
        }
    }
}
#pragma warning restore 1591
