// A small stand-in for the AjaxControlToolkit assembly, which no package registry serves: the
// controls and attributes this site's pages use, doing their job with a few lines of script.
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    /// <summary>Base of the extenders: the ID of the control they extend.</summary>
    public abstract class ExtenderControlBase : ExtenderControl
    {
        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl) { return new ScriptDescriptor[0]; }

        protected override IEnumerable<ScriptReference> GetScriptReferences() { return new ScriptReference[0]; }

        /// <summary>Works with or without a ScriptManager on the page.</summary>
        protected override void OnPreRender(System.EventArgs e) { }

        protected override void Render(HtmlTextWriter w) { }

        protected string ClientIdOf(string id)
        {
            Control c = string.IsNullOrEmpty(id) ? null : NamingContainer.FindControl(id);
            return c != null ? c.ClientID : id;
        }
    }

    /// <summary>
    /// Shows the popup panel over a shaded page when the target is clicked (or after Show());
    /// the OK and Cancel controls hide it again, OK running OnOkScript.
    /// </summary>
    public class ModalPopupExtender : ExtenderControlBase
    {
        private bool show;

        public string PopupControlID { get; set; }
        public string BackgroundCssClass { get; set; }
        public string OkControlID { get; set; }
        public string OnOkScript { get; set; }
        public string CancelControlID { get; set; }
        public bool DropShadow { get; set; }
        public string PopupDragHandleControlID { get; set; }

        public void Show() { show = true; }
        public void Hide() { show = false; }

        protected override void Render(HtmlTextWriter w)
        {
            w.Write("<script type=\"text/javascript\">(function(){"
                + "var p=document.getElementById('" + ClientIdOf(PopupControlID) + "'),t=document.getElementById('" + ClientIdOf(TargetControlID)
                + "'),ok=document.getElementById('" + ClientIdOf(OkControlID) + "'),cancel=document.getElementById('" + ClientIdOf(CancelControlID) + "');"
                + "if(!p)return;var bg=document.createElement('div');bg.className='" + BackgroundCssClass + "';"
                + "bg.style.cssText='position:fixed;left:0;top:0;width:100%;height:100%;z-index:1000;display:none;background:#000;opacity:0.4';document.body.appendChild(bg);"
                + "p.style.position='fixed';p.style.left='50%';p.style.top='30%';p.style.zIndex=1001;"
                + "function show(){bg.style.display='block';p.style.display='block';p.style.visibility='visible';p.style.marginLeft=-(p.offsetWidth/2)+'px';return false;}"
                + "function hide(){bg.style.display='none';p.style.display='none';return false;}"
                + "hide();if(t)t.onclick=show;if(cancel)cancel.onclick=hide;"
                + "if(ok)ok.onclick=function(){hide();" + OnOkScript + ";return false;};"
                + (show ? "show();" : "")
                + "})();</script>");
        }
    }

    /// <summary>Shows the target validator's message beside its field, also where the validator itself shows none.</summary>
    public class ValidatorCalloutExtender : ExtenderControlBase
    {
        protected override void OnPreRender(System.EventArgs e)
        {
            BaseValidator v = NamingContainer.FindControl(TargetControlID) as BaseValidator;
            if (v != null && v.Display == ValidatorDisplay.None)
            {
                v.Display = ValidatorDisplay.Dynamic;
            }
        }
    }

    /// <summary>Holds the tab panels; each panel is shown under its header.</summary>
    [ParseChildren(true, "Tabs")]
    public class TabContainer : WebControl
    {
        private readonly System.Collections.Generic.List<TabPanel> tabs = new System.Collections.Generic.List<TabPanel>();

        public System.Collections.Generic.List<TabPanel> Tabs { get { return tabs; } }

        public int ActiveTabIndex { get; set; }

        protected override void CreateChildControls()
        {
            foreach (TabPanel t in tabs)
            {
                Controls.Add(t);
            }
        }

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }
    }

    [ParseChildren(true)]
    public class TabPanel : WebControl
    {
        public string HeaderText { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), TemplateInstance(TemplateInstance.Single)]
        public ITemplate ContentTemplate { get; set; }

        protected override void CreateChildControls()
        {
            if (ContentTemplate != null)
            {
                ContentTemplate.InstantiateIn(this);
            }
        }

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void RenderContents(HtmlTextWriter w)
        {
            w.Write("<h3>" + System.Web.HttpUtility.HtmlEncode(HeaderText) + "</h3>");
            base.RenderContents(w);
        }
    }
}
