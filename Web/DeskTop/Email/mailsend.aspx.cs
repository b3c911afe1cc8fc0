/*
 * Backs a page for writing internal mail. On first load it either fills the body with a signature
 * for a new message or, when the query string has a MailId, reloads one of the current user's own
 * messages with its recipients, copies and attachments. Recipient ids and bracketed names are
 * carried between requests in three pairs of hidden fields, one pair each for To, CC and BCC.
 * Wherever the current user's id is needed, it is the number after the last comma of
 * Application.GetUserName(). Sending tidies those lists, checks addresses, stores the content,
 * sends it and records the status; saving a draft stores the content and delivers a local copy
 * only to the sender.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;
using DallaVan.Model;

public partial class DeskTop_Email_MailSend : System.Web.UI.Page
{
    /// <summary>
    /// Holds the bracketed recipient names, such as "[A];[B];", rebuilt from the hidden fields in
    /// HandleSave and bnSend_Click; CCTo and BCCTo do the same for copies and blind copies.
    /// </summary>
    protected string ReceiverName = "";
    protected string CCTo = "";
    protected string BCCTo = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request. On postbacks the controls keep the values that view
        // state restored, so the form is not reloaded over the user's edits.
        if (!IsPostBack)
        {
            ViewState["btnId"] = "";
            ViewState["MailId"] = "";
            HandleSave();
        }
    }
    protected void HandleSave()
    {
        
        // With no MailId this is a new message, and the body starts with a divider, the session
        // user name and today's long date. Both branches set OperType to "UpdateDraft".
        if (string.IsNullOrEmpty(Request.QueryString["MailId"]))
        {
            this.ViewState["OperType"] = "UpdateDraft";
            txContent.Text = "<br><p align=left>--------------------------------</p><p align=left>" + DallaVan.BLL.GetSession.UserName + "</p><p align=left>" + System.DateTime.Now.ToLongDateString() + "</p>";
        }
        else
        {
            // Adds a "mailmenu" cookie with menu=mailsend, but only when an existing mail is
            // opened.
            HttpCookie userCookie = new HttpCookie("mailmenu");
            userCookie.Values["menu"] = "mailsend";
            Response.Cookies.Add(userCookie);

            this.ViewState["OperType"] = "UpdateDraft";

            DallaVan.Model.Email_Content ECObj =
                (new DallaVan.BLL.Email_ContentBLL()).GetEmail_ContentModel(int.Parse(Request.QueryString["MailId"]));
            //只能打开自己发出的邮件
            string curstr = DallaVan.BLL.Application.GetUserName();
            // The id is the text after the last comma of the user string, so "x,42" gives 42. If
            // the stored sender differs, the method returns before any field is filled, and the
            // form stays empty apart from the controls' defaults.
            if (ECObj.EC_SenderTo != int.Parse(curstr.Substring(curstr.LastIndexOf(",") + 1)))
                return;
                txTitle.Text = ECObj.EC_Title;
                txContent.Text = ECObj.EC_Content;
            dlType.SelectedValue = ECObj.EC_WarmType.ToString();

            //根据邮件id查找收件人
            var ersains = new Email_ReceiverBLL().GetEmail_ReceiversModel(" ER_EC_SN=" + ECObj.EC_SN, "");
            hdnReceiver.Value = "";
            // For each receiver row the id and the looked-up employee name are appended, so ids 5
            // and 7 give "5,7," and "[A];[B];". One employee lookup is made per row.
            for (int i = 0; i < ersains.Count; i++)
            {
                int sid = (int)ersains[i].ER_SendTo;
                string sname = new DallaVan.BLL.Employee_OperBLL().GetEmployee_OperModel(sid).Employee_Name;

                hdnReceiverSid.Value = hdnReceiverSid.Value + sid.ToString() + ",";
                hdnReceiver.Value = hdnReceiver.Value + "[" + sname + "];";
            }
            ReceiverName = hdnReceiver.Value;
            //抄送
            //根据邮件id查找收件人
            var crsains = new Email_ReceiverBLL().GetEmail_ReceiversModel(" ER_EC_SN=" + ECObj.EC_SN + " and ER_Type=2", "");

            hdnCC.Value = "";
            // Uses the same pattern as the receiver loop, but for rows with ER_Type=2. The CC
            // fields are filled here, and BCC is filled below from ER_Type=3.
            for (int ii = 0; ii < crsains.Count; ii++)
            {
                int csid = (int)crsains[ii].ER_SendTo;
                string csname = new DallaVan.BLL.Employee_OperBLL().GetEmployee_OperModel(csid).Employee_Name;

                hdnCCSid.Value = hdnCCSid.Value + csid.ToString() + ",";
                hdnCC.Value = hdnCC.Value + "[" + csname + "];";
            }
            CCTo = hdnCC.Value;

            //暗送

            //根据邮件id查找收件人
            var cmrsains = new Email_ReceiverBLL().GetEmail_ReceiversModel(" ER_EC_SN=" + ECObj.EC_SN + " and ER_Type=3", "");

            hdnBCC.Value = "";
            for (int iii = 0; iii < cmrsains.Count; iii++)
            {
                int cmsid = (int)cmrsains[iii].ER_SendTo;
                string cmsname = new DallaVan.BLL.Employee_OperBLL().GetEmployee_OperModel(cmsid).Employee_Name;

                hdnBCCSid.Value = hdnBCCSid.Value + cmsid.ToString() + ",";
                hdnBCC.Value = hdnBCC.Value + "[" + cmsname + "];";
            }
            BCCTo = hdnBCC.Value;


            //附件
            string oa_fileAddress = "";
            // Each file relation of this mail is resolved to a file record, and relations whose
            // record comes back null are skipped. Each found file becomes a checkbox item whose
            // text is the display name and whose value is the URL. The realname attribute keeps
            // the stored name.
            var mfrels = (new Email_FileRelationBLL()).GetEmail_FileRelationModels(" and EFR_MailID=" + int.Parse(Request.QueryString["MailId"]));
            for (int i = 0; i < mfrels.Count; i++)
            {
                string efrId = mfrels[i].EFR_FileId.ToString();
                DallaVan.Model.Email_FilesInfo efiObj = (new Email_FilesInfoBLL()).GetEmail_FilesInfoModel(int.Parse(efrId));

                if (efiObj != null)
                {
                    // The URLs are joined with no separator and kept in
                    // ViewState["oa_fileAddress"] for later requests.
                    oa_fileAddress = oa_fileAddress + efiObj.EFI_Url;
                    ListItem li = new ListItem(efiObj.EFI_NoteName, efiObj.EFI_Url);
                    li.Attributes.Add("title", efiObj.EFI_NoteName);
                    li.Attributes.Add("realname", efiObj.EFI_RealName);

                    CheckBoxList1.Items.Add(li);
                }
            }
            ViewState["oa_fileAddress"] = oa_fileAddress;
        }
    }

    protected void bnUpload_Click(object sender, EventArgs e)
    {
        // Stops with a browser alert when no file was chosen; nothing is saved in that case.
        if (FileUpload1.PostedFile == null || FileUpload1.PostedFile.FileName == "")
        {
            Response.Write("<script>alert('请先选择要上传的附件!');</script>");
            return;
        }
        // Some browsers post the full client path, so only the text after the last backslash is
        // kept. "C:\a\b.txt" gives "b.txt", and a plain "b.txt" has index -1 and stays whole.
        int indexOf = FileUpload1.Value.LastIndexOf("\\");
        string FileUpLoadName = FileUpload1.Value.Substring(indexOf + 1);
        // The file is stored under a new GUID rather than its own name, so two uploads named the
        // same do not overwrite each other under ~/<upPath>/Email/.
        String FileGuiDName = System.Guid.NewGuid().ToString(); //文件唯一名称
        String FileSize = FileUpload1.PostedFile.ContentLength.ToString();  //uploadFile.PostedFile  得到的文件流。
        FileUpload1.PostedFile.SaveAs(Server.MapPath("~/" + System.Configuration.ConfigurationManager.AppSettings["upPath"] + "/Email/" + FileGuiDName));
        // With only a text given, the item's value reads back as that display name. The GUID is
        // kept in the realname attribute.
        ListItem li = new ListItem(FileUpLoadName);
        li.Attributes.Add("title", FileUpLoadName);
        li.Attributes.Add("realname", FileGuiDName);
        CheckBoxList1.Items.Add(li);
    }
    protected void bnDel_Click(object sender, EventArgs e)
    {
        // Walks backwards so that RemoveAt does not shift items that have not yet been checked.
        for (int i = CheckBoxList1.Items.Count - 1; i >= 0; i--)
        {
            if (CheckBoxList1.Items[i].Selected == true)
            {
                CheckBoxList1.Items.RemoveAt(i);
            }
        }
        // Hides the list once the last attachment has been removed.
        if (CheckBoxList1.Items.Count == 0)
        {
            CheckBoxList1.Visible = false;
            
        }
    }

    #region Save -----------------------------------------------------

    protected void bnSend_Click(object sender, EventArgs e)
    {
        //收件人去空格
        string[] gArr = (hdnReceiverSid.Value).Split(',');
        hdnReceiverSid.Value = "";
        string[] gArr1 = (hdnReceiver.Value).Split(';');
        hdnReceiver.Value = "";
        for (int i = 0; i < gArr.Length; i++)
        {
            if (gArr[i].Trim() != "")
            {
                hdnReceiverSid.Value = hdnReceiverSid.Value + gArr[i].Trim() + ",";
            }
        }
        for (int i = 0; i < gArr1.Length; i++)
        {
            if (gArr1[i].Trim() != "")
            {
                hdnReceiver.Value = hdnReceiver.Value + gArr1[i].Trim() + ";";
            }
        }
        ReceiverName = hdnReceiver.Value;

        //抄送
        gArr = (hdnCCSid.Value).Split(',');
        hdnCCSid.Value = "";
        gArr1 = (hdnCC.Value).Split(';');
        hdnCC.Value = "";
        for (int i = 0; i < gArr.Length; i++)
        {
            if (gArr[i].Trim() != "")
            {
                hdnCCSid.Value = hdnCCSid.Value + gArr[i].Trim() + ",";
            }
        }
        for (int i = 0; i < gArr1.Length; i++)
        {
            if (gArr1[i].Trim() != "")
            {
                hdnCC.Value = hdnCC.Value + gArr1[i].Trim() + ";";
            }
        }
        CCTo = hdnCC.Value;

        //暗送
        gArr = (hdnBCCSid.Value).Split(',');
        hdnBCCSid.Value = "";
        gArr1 = (hdnBCC.Value).Split(';');
        hdnBCC.Value = "";

        for (int i = 0; i < gArr.Length; i++)
        {
            if (gArr[i].Trim() != "")
            {
                hdnBCCSid.Value = hdnBCCSid.Value + gArr[i].Trim() + ",";
            }
        }

        for (int i = 0; i < gArr1.Length; i++)
        {
            if (gArr1[i].Trim() != "")
            {
                hdnBCC.Value = hdnBCC.Value + gArr1[i].Trim() + ";";
            }
        }
        BCCTo = hdnBCC.Value;

        string curstr = DallaVan.BLL.Application.GetUserName();
        // The pattern is greedy and "." does not match a newline. On a single line it removes
        // everything from the first "<script" to the last "</script>", so "a<script>x</script>b"
        // becomes "ab".
        string MailSubject = System.Text.RegularExpressions.Regex.Replace(txTitle.Text, "<script.*</script>", "");

        this.ViewState["OperType"] = "SendMail";

        ArrayList NoEmails = new ArrayList();
        // Joins all three id lists into one, for example "5,7," + "9," + "" gives "5,7,9,".
        // ValidateSendEMail returns a table of recipients and fills NoEmails with those it
        // reports.
        string EmailList = hdnReceiverSid.Value.Replace(';', ',') + hdnCCSid.Value.Replace(';', ',') + hdnBCCSid.Value.Replace(';', ',');
        Hashtable ht = ValidateSendEMail(EmailList, ref NoEmails);
        if (NoEmails.Count > 0)
        {
            // The page aborts only when no recipient at all is usable. If some are usable, the
            // send continues and those in NoEmails are left out of ht by this check.
            if (ht.Count == 0)
            {
                string unMailUser = "";
                for (int i = 0; i < NoEmails.Count; i++)
                {
                    // Each name is prefixed with ";", and Substring(1) then drops the first one,
                    // so "a" and "b" give "a;b".
                    unMailUser = unMailUser + ";" + NoEmails[i].ToString();
                }
                ViewState["tmpEmails"] = "";
                Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(unMailUser.Substring(1)) + " 用户未设置 邮箱！');window.history.back(-1);</script>");
                return;
            }
        }

        DallaVan.BLL.CommonManage oper = new DallaVan.BLL.CommonManage();
        //收件箱添加数据
        Email_ReceiverInfo ReceiveryObj = new Email_ReceiverInfo();
        // gArr still holds the BCC split from above. Blank entries are skipped, and every id
        // becomes a key of ht. ContainsKey is needed because Hashtable.Add throws on a duplicate
        // key, and one person may sit in more than one list.
        for (int i = gArr.Length - 1; i >= 0; i--)
        {
            if (gArr[i].Trim() != "")
            {
                ReceiveryObj.Employee_SN = int.Parse(gArr[i].Trim());
                ReceiveryObj.ER_isSelect = 0;//暗送
                if (!ht.ContainsKey(ReceiveryObj.Employee_SN)) ht.Add(ReceiveryObj.Employee_SN, "");
            }
        }

        //抄送
        gArr = (hdnCCSid.Value).Split(',');
        // The CC ids are re-split from the cleaned field and merged into ht in the same way.
        for (int i = gArr.Length - 1; i >= 0; i--)
        {
            if (gArr[i].Trim() != "")
            {
                ReceiveryObj.Employee_SN = int.Parse(gArr[i].Trim());
                ReceiveryObj.ER_isSelect = 1;//抄送
                if (!ht.ContainsKey(ReceiveryObj.Employee_SN)) ht.Add(ReceiveryObj.Employee_SN, "");
            }
        }

        //收件人
        gArr = (hdnReceiverSid.Value).Split(',');
        for (int i = gArr.Length - 1; i >= 0; i--)
        {
            if (gArr[i].Trim() != "")
            {
                ReceiveryObj.Employee_SN = int.Parse(gArr[i].Trim());
                ReceiveryObj.ER_isSelect = 3;//收件人
                if (!ht.ContainsKey(ReceiveryObj.Employee_SN)) ht.Add(ReceiveryObj.Employee_SN, "");
            }
        }

        //准备邮件主信息
        Email_ContentInfo ECObj = new Email_ContentInfo();
        ECObj.EC_Title = MailSubject;
        ECObj.EC_Content = System.Text.RegularExpressions.Regex.Replace(txContent.Text, "<script.*</script>", "");
        int indexOf = curstr.LastIndexOf(",");
        //判断数据中是否存在比当前用户中更大的id...请人签收邮件的时候会出现这个问题
        Email_ContentBLL eb11 = new Email_ContentBLL();
        // Looks for the highest EC_SN in the table that is above the user's id. If one exists, the
        // new serial is that maximum plus one.
        string cksql = " Select max(EC_SN) from Email_Content where EC_SN> " + int.Parse(curstr.Substring(indexOf + 1));
        Object obj = eb11.ExecuteScalar(cksql);
        // MAX over no rows gives NULL, which arrives as DBNull. In that case the serial is
        // userId*10000 plus the record count for this user, so user 42 with 3 records gets 420003.
        if (obj != null && obj != DBNull.Value)
        {
            ECObj.EC_SN = ((int)obj) + 1;
        }
        else
        {
            ECObj.EC_SN = (int.Parse(curstr.Substring(indexOf + 1)) * 10000) + new DallaVan.BLL.CommonBLL().GetRecordCount("Email_Content", "EC_SN", curstr);
        }
       
        ECObj.EC_SendTime = DateTime.Now;
        ECObj.EC_SenderName = DallaVan.BLL.Application.GetUserName();
        ECObj.EC_SenderTo = int.Parse(curstr.Substring(indexOf + 1));
        ECObj.EC_Type = "1";
        ECObj.EC_WarmType = int.Parse(dlType.SelectedValue);

        //创建发件信息
        var SendObj = new DallaVan.Model.Email_SendInfo();
        SendObj.ES_SN = ECObj.EC_SN;
        SendObj.ES_UserTo = ECObj.EC_SenderTo;
        SendObj.ES_SendType = 1;
        SendObj.ES_EmailTitle = ECObj.EC_Title;

        ArrayList list = new ArrayList();
        // The content is stored with the recipient table before the send. It is stored again below
        // with "EC_Status" once the result string from SendEmail is known.
        int updateNum = oper.EmailManage(ECObj, list, ht, txContent.Text.Trim());

        //发邮件,暂将所有更新与插入信息存在表中，最好用事务处理
        oh.Mail.MailHelper emailhelper = new oh.Mail.MailHelper(oh.Mail.Helper.EmailAccounts);
        emailhelper.Emails = ht;
        emailhelper.Subject = ECObj.EC_Title;
        emailhelper.Body = ECObj.EC_Content;
        emailhelper.AttachFilesPath = AttachFilesPath;
        string isSend = emailhelper.SendEmail();
        ECObj.EC_Status = isSend;

        updateNum = oper.EmailManage(SendObj);
        updateNum = oper.EmailManage(ECObj, list, ht, txContent.Text.Trim(), "EC_Status");

        var MQObj = new DallaVan.Model.Mini_QQ();
        MQObj.Title = MQObj.OperRemindUrl = MQObj.MessageContent = "邮件通知";
        // Each id list ends with a comma, so joining the three gives one comma list for the
        // reminder. The count from the last EmailManage call is passed along with it.
        MQObj.SendToUsers = hdnReceiverSid.Value + hdnCCSid.Value + hdnBCCSid.Value;
        //minQQ 信息
        string res = DallaVan.BLL.Mini_QQBLL.AutoRemind(MQObj, updateNum);

        // The subject is JavaScript-encoded inside the alert, and then the browser is sent to
        // Send.aspx.
        Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(MailSubject) + "<br>邮件已发送...!!');window.location.href='Send.aspx';</script>");
    }

    //保存草稿箱---------------------------------------------------------
    protected void bnSave_Click(object sender, EventArgs e)
    {
        string curstr = DallaVan.BLL.Application.GetUserName();
        string MailSubject = System.Text.RegularExpressions.Regex.Replace(txTitle.Text, "<script.*</script>", "");

        this.ViewState["OperType"] = "UpdateDraft";
        DallaVan.BLL.CommonManage oper = new DallaVan.BLL.CommonManage();

        //准备邮件主信息
        Email_ContentInfo ECObj = new Email_ContentInfo();
        ECObj.EC_Title = MailSubject;
        ECObj.EC_Content = System.Text.RegularExpressions.Regex.Replace(txContent.Text, "<script.*</script>", "");
        int indexOf = curstr.LastIndexOf(",");
        // Unlike sending, there is no check against higher existing serials here; the serial is
        // always userId*10000 plus the user's record count.
        ECObj.EC_SN = (int.Parse(curstr.Substring(indexOf + 1)) * 10000) + new DallaVan.BLL.CommonBLL().GetRecordCount("Email_Content", "EC_SN", curstr); //当前用户邮件总数
        ECObj.EC_SendTime = DateTime.Now;
        ECObj.EC_SenderName = DallaVan.BLL.Application.GetUserName();
        ECObj.EC_SenderTo = int.Parse(curstr.Substring(indexOf + 1));
        ECObj.EC_Type = "1";
        ECObj.EC_WarmType = int.Parse(dlType.SelectedValue);

        //更新数据库数据
        ArrayList list = new ArrayList();
        // Three empty entries are passed in place of the recipient lists, and the same list fills
        // both arguments.
        list.Add("");
        list.Add("");
        list.Add("");
        int updateNum = oper.EmailManage(ECObj, list, list, txContent.Text.Trim());

        //发送本地邮件
        var SendObj = new DallaVan.Model.Email_SendInfo();
        SendObj.ES_SN = ECObj.EC_SN;
        SendObj.ES_UserTo = ECObj.EC_SenderTo;
        SendObj.ES_SendType = 1;
        SendObj.ES_EmailTitle = ECObj.EC_Title;
        // The list is replaced so that the local copy goes to the sender's own id only. That same
        // one-item list is then used for the status update.
        list = new ArrayList();
        list.Add(ECObj.EC_SenderTo);
        string isSend = DallaVan.BLL.Email_SendInfoBLL.SendEmailLocal(SendObj, list);
        ECObj.EC_Status = isSend;

        updateNum = oper.EmailManage(SendObj);
        updateNum = oper.EmailManage(ECObj, list, list, txContent.Text.Trim(), "EC_Status");
        // The alert shows the subject, and then the browser is sent to Outbox.aspx.
        Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(MailSubject) + "<br>邮件已保存到草稿箱...!!');window.location.href='Outbox.aspx';</script>");
    }
    #endregion -----------------------------------------------------------
}
