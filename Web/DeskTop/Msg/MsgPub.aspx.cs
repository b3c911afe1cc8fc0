/*
 * Lets a logged-in user send one message to several receivers. OnInit sets the module code and
 * runs the login and permission checks before base initialization. Page_Load makes the send button
 * run the client-side Check() script first. bnSend_Click saves the message, then adds one receiver
 * row per id, using the key the message save returned.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;
public partial class DeskTop_Msg_MsgPub : ParentPage
{
    public string ReceiverName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        bnSend.Attributes.Add("onclick", "return Check()");
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001005001001";
        this.CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    protected void bnSend_Click(object sender, EventArgs e)
    {
        string ReciverSids = Request.Form["hdnReceiverSid"].ToString();
        // Example: "3;7;" becomes "3;7", which splits into "3" and "7"; a one-character value is
        // left unchanged.
        if (ReciverSids.Length > 1)//删除最后一个符号';'
        {
            ReciverSids = ReciverSids.Substring(0, ReciverSids.Length - 1);
        }
        string[] aryReceiver = ReciverSids.Split(';');
        MsgBLL blMsg = new MsgBLL(this.Page);
        Msg eMsg = new Msg();
        eMsg.Content = txContent.Text;
        eMsg.UserSid = Convert.ToInt32(m_UserSid);
        eMsg.Pubdate = System.DateTime.Now;
        int msgsid = blMsg.AddId(eMsg);//保存短信类，返回主键
        // Receiver rows are written only when AddId returned a positive key.
        if (msgsid > 0)
        {
            MsgreceiverBLL blMsgreceiver = new MsgreceiverBLL(this.Page);
            Msgreceiver eMsgreceiver = new Msgreceiver();
            foreach (string receiver in aryReceiver)
            {
                // The same Msgreceiver object is refilled for each id before Add.
                eMsgreceiver.MsgSid = msgsid;
                eMsgreceiver.UserSid = Convert.ToInt32(receiver);
                blMsgreceiver.Add(eMsgreceiver);
            }
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('发送成功!');</script>");
            blMsgreceiver.Close();
            blMsgreceiver.Dispose();
            txContent.Text = "";
        }
        blMsg.Close();
        blMsg.Dispose();
    }
}
