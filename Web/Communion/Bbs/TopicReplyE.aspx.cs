/*
 * Lets a user edit a forum reply's title and content. On the first request, Page_Load reads the
 * reply and fills the text boxes. bnSave_Click writes the edited text back and, on success, alerts
 * and returns to the topic view.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

public partial class Communion_Bbs_TopicReplyE : ParentPage
{
    public int BoardSid;
    public int ItemSid;
    public int ReplySid;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["ItemSid"] != null)
            {
                // The ids live in ViewState so bnSave_Click can read them on postback; a missing
                // ReplySid converts to 0.
                ViewState["ItemSid"] = Convert.ToInt32(Request["ItemSid"]);
                ViewState["ReplySid"] = Convert.ToInt32(Request["ReplySid"]);
                BbsreplyBLL ContentBLL = new BbsreplyBLL(Page);
                Bbsreply ContentModel = ContentBLL.Get(Convert.ToInt32(ViewState["ReplySid"]));
                txTitle.Text = ContentModel.Title;
                txContent.Text = StringUtils.ToTxt(ContentModel.Content);
                ContentBLL.Close(); ContentBLL.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";

        // Login is checked before permissions, and both run before base initialisation.
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        BbsreplyBLL ContentBLL = new BbsreplyBLL(Page);
        Bbsreply ContentModel = new Bbsreply();
        // Only Sid, Title and Content are set, so Edit receives a model holding just these fields.
        ContentModel.Sid = Convert.ToInt32(ViewState["ReplySid"]);
        ContentModel.Title = txTitle.Text;
        ContentModel.Content = StrEncode(txContent.Text);
        // The board's moderators and the administrators edit a reply, as TopicView shows them its 编辑回复 link.
        if ((new Communion_Bbs_TopicView().IsMaster(ContentBLL.Get(ContentModel.Sid).ItemSid.ToString(), m_UserSid)
            || Request.Cookies["UserRule"].Value.Trim().Equals("1")) && ContentBLL.Edit(ContentModel))
        {
            ContentBLL.Close(); ContentBLL.Dispose();
            // The redirect goes back to the topic using the ItemSid saved at first load.
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='TopicView.aspx?Sid=" + ViewState["ItemSid"].ToString() + "';</script>");
        }
    }
}
