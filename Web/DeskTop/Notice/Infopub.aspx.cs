/*
 * Publishes a notice from a logged-in user to chosen receivers, and uploads an attachment for it.
 * The page sets its module code and runs the login and permission checks before base
 * initialisation. The upload handler saves the file under a generated name and puts its relative
 * path in the attachment box. The send handler then stores the notice with that path and adds one
 * receiver row per selected user id.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Lib;
using DallaVan.Model;

public partial class DeskTop_Notice_InfoPub : ParentPage
{
    public string ReceiverName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The browser runs setContent first, and Check's return value then decides whether the
        // postback goes ahead.
        this.bnSend.Attributes.Add("onclick", "setContent();return Check()");
    }
    protected override void OnInit(EventArgs e)
    {
        // This is set before the checks below run.
        this.m_ModuleCode = "001001001";            //模块编号
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSend_Click(object sender, EventArgs e)
    {
        //得到用户编号和相关用户
        string sUserSid = Request.Form["hdnReceiverSid"].ToString();
        // The hidden field ends each id with ';', so "3;7;" is trimmed to "3;7" and splits into
        // "3" and "7".
        if (sUserSid.Length > 1)
            sUserSid = sUserSid.Substring(0, sUserSid.Length - 1);
        string[] aryStr = sUserSid.Split(';');

        //添加到notice表
        NoticeBLL NoticeBLL = new NoticeBLL(Page);
        Notice Notice = new Notice();
        Notice.Title = this.txTitle.Text;
        Notice.Type = Convert.ToInt32(dlType.SelectedValue);
        Notice.Attachment = this.txAttachment.Text;
        Notice.Content = this.HtmlEditor1.Content;
        Notice.SendSid = Convert.ToInt32(base.m_UserSid);
        Notice.Pubdate = System.DateTime.Now;
        // AddId returns the new notice id, and receivers are added only when it is positive.
        int intNoticeSid = NoticeBLL.AddId(Notice);
        //添加到noticereceiver表
        if (intNoticeSid>0)
        {
            NoticereceiverBLL NoticereceiverBLL = new NoticereceiverBLL(Page);
            // A single receiver object is reused, and each pass overwrites its ids before Add.
            Noticereceiver Noticereceiver = new Noticereceiver();
            foreach (string sID in aryStr)
            {
                Noticereceiver.NoticeSid = intNoticeSid;
                Noticereceiver.UserSid = Convert.ToInt32(sID);
                NoticereceiverBLL.Add(Noticereceiver);
            }
            //提示
            this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('通知发送成功!');</script>");
           
            NoticereceiverBLL.Close();
            NoticereceiverBLL.Dispose();
            // After a successful send, the inputs are cleared so the form is ready for the next
            // notice.
            this.txTitle.Text = this.txAttachment.Text = this.HtmlEditor1.Content = "";
        }
        NoticeBLL.Close();
        NoticeBLL.Dispose();
    }
    protected void bnUpload_Click(object sender, EventArgs e)
    {
        HtmlInputFile FileUpload1 = (HtmlInputFile)Page.FindControl("FileUpload1");
        //保存附件
        if (FileUpload1.PostedFile.FileName != null && FileUpload1.PostedFile.FileName != "")
        {
            string uploadFileType = "";
            // The extension is taken after the last dot, so "a.b.doc" gives "doc".
            int type = FileUpload1.PostedFile.FileName.LastIndexOf(".");
            uploadFileType = FileUpload1.PostedFile.FileName.Substring(type + 1);
            if (IsScriptExtension(uploadFileType))
            {
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                return;
            }
            string uployPath = "";
            //取得上传文件的名字
            uployPath = Guid.NewGuid().ToString() + "." + uploadFileType;
            FileUpload1.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + @"/Notice/" + uployPath));
            this.txAttachment.Text = ConfigurationManager.AppSettings["upPath"] + @"/Notice/" + uployPath;
            // The posted receiver text is kept in ReceiverName after the upload postback.
            ReceiverName = Request.Form["txReceiver"].ToString();
            this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('上传成功!');</script>");
        }
        else
        {
            this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先选择要上传的附件!');</script>");
        }
    }
}
