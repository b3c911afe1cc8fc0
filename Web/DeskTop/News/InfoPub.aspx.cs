/*
 * Code-behind for the news publish and edit page. On first load it fills the category list, and
 * depending on query values it deletes a news item or loads one into the form. On save it adds a
 * new item, or it updates the item named by Sid. OnInit sets the module code and runs the login
 * and permission checks before the base OnInit. Each handler creates a NewsBLL, then closes and
 * disposes it at the end.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Model;

public class DeskTop_News_InfoPub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected TextBox txName;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected DropDownList dlType;
    protected ASP.desktop_news_htmleditor_ascx HtmlEditor1;
    protected DropDownList dlRemark;
    protected Button bnSave;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    public DeskTop_News_InfoPub()
    {
    }

    protected override void OnInit(EventArgs e)
    {
        // Assigned first, ahead of the two checks, so the module code is in place when they run.
        m_ModuleCode = "011002003002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Added on every request, including postbacks, so the button keeps calling setContent()
        // before it submits.
        bnSave.Attributes.Add("onclick", "setContent()");
        if (!Page.IsPostBack)
        {
            // Binding runs only on the first load; on a postback the list's items and selection
            // come back from view state.
            dlType.DataSource = GetNewsTypeList();
            dlType.DataTextField = "Name";
            dlType.DataValueField = "Sid";
            dlType.DataBind();

            // Convert.ToInt32 throws on a Del value that is not an integer. After a successful
            // delete, the startup script shows an alert and sends the browser to InfoList.aspx.
            if (Request["Del"] != null)
            {
                NewsBLL deleteBll = new NewsBLL(Page);
                if (deleteBll.Delete(Convert.ToInt32(Request["Del"])))
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');window.location='InfoList.aspx';</script>");
                }
                ((DallaVan.Lib.CommonBaseBusiness)deleteBll).Close();
                deleteBll.Dispose();
            }

            if (Request["Sid"] != null)
            {
                NewsBLL loadBll = new NewsBLL(Page);
                News news = loadBll.Get(Convert.ToInt32(Request["Sid"]));
                txName.Text = news.Title;
                // SelectedValue must match a Sid already bound into dlType, which is why binding
                // happens above. AllowRemark is matched the same way against the "1" and "0"
                // items.
                dlType.SelectedValue = news.TypeSid.ToString();
                HtmlEditor1.Content = news.Content;
                dlRemark.SelectedValue = news.AllowRemark.ToString();
                ((DallaVan.Lib.CommonBaseBusiness)loadBll).Close();
                loadBll.Dispose();
            }
        }
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        NewsBLL newsBll = new NewsBLL(Page);
        News news = new News();
        bool success = false;

        // Whether Sid is in the query string picks the branch: without it a new item is added,
        // with it that item is edited. The form posts back to the same URL, so Sid is kept across
        // postbacks.
        if (Request["Sid"] == null)
        {
            news.Title = txName.Text;
            news.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            news.Content = HtmlEditor1.Content;
            news.AllowRemark = Convert.ToInt32(dlRemark.SelectedValue);
            // m_UserSid comes from the base page, and Convert.ToInt32 turns it into the author id.
            news.UserSid = Convert.ToInt32(m_UserSid);
            // Pubdate is reset to the current time on both add and edit.
            news.Pubdate = DateTime.Now;
            success = newsBll.Add(news);
            if (success)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');</script>");
                // Only after an add are the title and editor cleared for another entry; the chosen
                // category and remark setting stay as they were.
                txName.Text = HtmlEditor1.Content = "";
            }
        }
        else
        {
            news.Sid = Convert.ToInt32(Request["Sid"]);
            news.Title = txName.Text;
            news.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            news.Content = HtmlEditor1.Content;
            news.AllowRemark = Convert.ToInt32(dlRemark.SelectedValue);
            news.UserSid = Convert.ToInt32(m_UserSid);
            news.Pubdate = DateTime.Now;
            success = newsBll.Edit(news);
            if (success)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');</script>");
            }
        }

        ((DallaVan.Lib.CommonBaseBusiness)newsBll).Close();
        // Close is called through a cast to the base business class, then Dispose follows.
        newsBll.Dispose();
    }
}
