using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

/// <summary>
/// The HtmlEditor.ascx of the News, WorkPlan and Notice folders, which did not ship: the editor's
/// content field as a plain text area. Content carries what the user typed; setContent(), which
/// the pages call before posting, copies it into the control's hidden field.
/// </summary>
public class PlainHtmlEditor : HtmlEditor
{
    protected override void OnInit(EventArgs e)
    {
        HtmlEditorContent = new HtmlInputHidden();
        HtmlEditorContent.ID = "HtmlEditorContent";
        Controls.Add(HtmlEditorContent);
        base.OnInit(e);
    }

    protected override void Render(HtmlTextWriter w)
    {
        string area = HtmlEditorContent.ClientID + "_text";
        w.Write("<textarea id=\"" + area + "\" rows=\"15\" cols=\"80\" style=\"width:98%\">" + HttpUtility.HtmlEncode(Content) + "</textarea>");
        HtmlEditorContent.RenderControl(w);
        w.Write("<script type=\"text/javascript\">function setContent(){document.getElementById('" + HtmlEditorContent.ClientID
            + "').value=document.getElementById('" + area + "').value;}</script>");
    }
}

namespace ASP
{
    public class desktop_news_htmleditor_ascx : PlainHtmlEditor
    {
    }

    public class desktop_workplan_htmleditor_ascx : PlainHtmlEditor
    {
    }

    public class desktop_notice_htmleditor_ascx : PlainHtmlEditor
    {
    }
}
