/*
 * Lets a signed-in user change a forum topic's title and body. OnInit runs the login check first
 * and sets m_UserSid. On first load the boxes are filled from the topic named by the Sid query
 * value. On save the body is re-encoded with StrEncode and written back only when IsMaster accepts
 * the user for that Sid or the UserRule cookie is "1"; the page then alerts 保存成功 and returns to
 * TopicView for the same Sid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

public partial class Communion_Bbs_TopicEdit : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                BbsitemBLL ItemBLL = new BbsitemBLL(Page);
                Bbsitem ItemModel = ItemBLL.Get(Convert.ToInt32(Request["Sid"]));
                txTitle.Text = ItemModel.Title;
                // Content is stored through StrEncode; the box shows it as the text that was typed.
                txContent.Text = StringUtils.ToTxt(ItemModel.Content);
                ItemBLL.Close(); ItemBLL.Dispose();
            }
        }
    }
    /// <summary>
    /// This runs before Page_Load. CheckLogin sends a visitor without the sid cookie to
    /// NotLogin.aspx and sets m_UserSid, which bnSave_Click passes to IsMaster. With m_ModuleCode
    /// empty, CheckPerm lets every signed-in user through, so the edit right is decided only at
    /// save time.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";

        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        BbsitemBLL ItemBLL = new BbsitemBLL(Page);
        Bbsitem ItemModel = new Bbsitem();
        ItemModel.Sid = Convert.ToInt32(Request["Sid"]);
        ItemModel.Title = txTitle.Text;
        ItemModel.Content = StrEncode(txContent.Text);
        // The board's moderators and the administrators edit a topic, as TopicView shows them its 编辑帖子 link.
        if ((new Communion_Bbs_TopicView().IsMaster(ItemModel.Sid.ToString(), m_UserSid)
            || Request.Cookies["UserRule"].Value.Trim().Equals("1")) && ItemBLL.Edit(ItemModel))
        {
            ItemBLL.Close(); ItemBLL.Dispose();
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='TopicView.aspx?Sid=" + ItemModel.Sid.ToString() + "';</script>");
        }
    }
}
