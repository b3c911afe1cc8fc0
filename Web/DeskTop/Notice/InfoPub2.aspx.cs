/*
 * Lets a signed-in user compose a notice for the one receiver named by the UserSid request value,
 * with an optional uploaded attachment. Upload runs as its own postback: it saves the file under a
 * fresh name and puts the relative path in txAttachment. Send later reads that path with the
 * title, type and editor content, stores the notice, then links the receiver to the new notice id.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using DallaVan.BLL;
using DallaVan.Model;


public partial class DeskTop_Notice_InfoPub2 : ParentPage
{
    /// <summary>
    /// Instance fields are rebuilt on every request, so send needs UserSid in the request again on
    /// its postback to fill ReceiverSid.
    /// </summary>
    public string ReceiverName = "";
    public string ReceiverSid = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["UserSid"] != null)
        {
            ReceiverSid = Request["UserSid"].ToString();
            ReceiverName = GetEmployeeName(0, Convert.ToInt32(ReceiverSid), 2);            
        }
        // The browser runs setContent first, then returns Check's result; a false result stops the
        // postback.
        bnSend.Attributes.Add("onclick", "setContent();return Check()");
    }
    protected override void OnInit(EventArgs e)
    {
        // Set before CheckLogin and base.OnInit so both run with an empty module code.
        this.m_ModuleCode = "";
        CheckLogin(true);
        base.OnInit(e);
    }
    protected void bnSend_Click(object sender, EventArgs e)
    {
        NoticeBLL cNT = new NoticeBLL(this.Page);
        Notice cNTModel = new Notice();
        cNTModel.Title = txTitle.Text;
        cNTModel.Type = Convert.ToInt32(dlType.SelectedValue);
        cNTModel.Attachment = txAttachment.Text;
        cNTModel.Content = HtmlEditor1.Content;
        cNTModel.SendSid =Convert.ToInt32(m_UserSid);
        cNTModel.Pubdate = DateTime.Now;
        // The receiver row is written only when the returned id is positive.
        int i_NoticeSid=cNT.AddId(cNTModel);
        if (i_NoticeSid > 0)
        {
            NoticereceiverBLL cNTR = new NoticereceiverBLL(this.Page);
            Noticereceiver cNTRModel = new Noticereceiver();
            cNTRModel.NoticeSid =i_NoticeSid;
            cNTRModel.UserSid =Convert.ToInt32(ReceiverSid);
            cNTR.Add(cNTRModel);
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('通知发送成功!');</script>");
            cNTR.Close();
            cNTR.Dispose();            
            // The form is cleared only after a successful send.
            txTitle.Text=txAttachment.Text=HtmlEditor1.Content="";
        }
        // The notice object is closed whether or not the add succeeded.
        cNT.Close();
        cNT.Dispose();
    }
    protected void bnUpload_Click(object sender, EventArgs e)
    {
        HtmlInputFile uf = (HtmlInputFile)this.Page.FindControl("FileUpload1");
        if (uf.PostedFile.FileName != null && uf.PostedFile.FileName != "")
        {
            string sExt = "";
            // For "report.pdf" i is 6 and sExt is "pdf"; with no dot i is -1 and Substring(0)
            // gives the whole file name.
            int i = uf.PostedFile.FileName.LastIndexOf(".");
            sExt = uf.PostedFile.FileName.Substring(i + 1);//获取附带的扩展名
            if (IsScriptExtension(sExt))
            {
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                return;
            }

            string sothername = "";
            // A GUID name keeps two uploads with the same file name from overwriting each other.
            sothername = System.Guid.NewGuid().ToString() + "." + sExt;
            uf.PostedFile.SaveAs(Server.MapPath("~/" + System.Configuration.ConfigurationManager.AppSettings["upPath"] + "/Notice/" + sothername));//保存文件 本地磁盘路径
            // Stored without the "~/" prefix; this text becomes the notice's Attachment on send.
            txAttachment.Text = System.Configuration.ConfigurationManager.AppSettings["upPath"] + "/Notice/" + sothername;
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('上传成功!');</script>");
        }
        else
        {
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先选择要上传的附件!');</script>");
        }
        
    }
    
}
