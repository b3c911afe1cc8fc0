/*
 * Hosts an HTML editor whose text passes through one hidden input. On the server, Content reads
 * and writes that input's value. In the browser, the rendered script copies the body HTML of the
 * `message` document into the same input. The ASP subclass builds the control tree in
 * FrameworkInitialize, making the hidden input its only child, and renders static markup from a
 * shared string resource before that input and the script.
 */
#pragma warning disable 1591

public class HtmlEditor : ParentControl {
    
    protected System.Web.UI.HtmlControls.HtmlInputHidden HtmlEditorContent;
    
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
    
    /// <summary>
    /// HtmlEditorContent is assigned while the control tree is built, so Content throws a
    /// NullReferenceException if used before FrameworkInitialize.
    /// </summary>
    public string Content {
        get {
            return HtmlEditorContent.Value;
        }
        set {
            HtmlEditorContent.Value = value;
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e) {
    }
}
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_workcomplete_htmleditor_ascx : global::HtmlEditor {
        
        static bool __initialized;
        
        static object __stringResource;
        
        public desktop_workcomplete_htmleditor_ascx() {
			this.AppRelativeVirtualPath = "~/DeskTop/WorkComplete/HtmlEditor.ascx";
            // The flag is static, so the string resource is read on the first construction and
            // then shared by every later instance.
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                __initialized = true;
            }
        }
        
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlHtmlEditorContent() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.HtmlEditorContent = @__ctrl;
            @__ctrl.ID = "HtmlEditorContent";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.Name = "HtmlEditorContent";
            return @__ctrl;
        }
        
        /// <summary>
        /// The hidden input is the only child added, which is why the render method can reach it as
        /// Controls[0].
        /// </summary>
        private void __BuildControlTree(desktop_workcomplete_htmleditor_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl1;
            @__ctrl1 = this.__BuildControlHtmlEditorContent();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With a render delegate set, child controls are emitted only where __Render__control1
            // renders them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 0, 378, true);
            // The three calls read back-to-back slices of the resource, each starting where the
            // last ended (378 = 0 + 378, 8156 = 378 + 7778).
            this.WriteUTF8ResourceString(__w, 378, 7778, false);
            this.WriteUTF8ResourceString(__w, 8156, 2238, false);
            parameterContainer.Controls[0].RenderControl(__w);
            // setContent calls WBTB_setMode first when HtmlEditor_codeState is true, then stores
            // message.document.body.innerHTML in the hidden input found by its ClientID.
            __w.Write("\r\n\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    function setContent()\r\n    {\r\n        if(HtmlEditor_codeState==true)\r\n        {\r\n            WBTB_setMode();\r\n        }\r\n        document.getElementById(\"");
            __w.Write(this.HtmlEditorContent.ClientID);
            __w.Write("\").value = message.document.body.innerHTML ;\r\n    }\r\n\tHtmlEditor_InitDocument(\"");
            __w.Write(this.HtmlEditorContent.ClientID);
            __w.Write("\", \"UTF-8\");\r\n</script>\r\n\r\n");
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before rendering, because the
            // WriteUTF8ResourceString calls read from it.
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
namespace __ASP {
    internal class FastObjectFactory_app_web_htmleditor_ascx_98214397 {
        
        private FastObjectFactory_app_web_htmleditor_ascx_98214397() {
        }
        
        private static object Create_ASP_desktop_workcomplete_htmleditor_ascx() {
            return new ASP.desktop_workcomplete_htmleditor_ascx();
        }
    }
}
