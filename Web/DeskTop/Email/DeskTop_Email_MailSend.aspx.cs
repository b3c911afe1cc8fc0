/*
 * Lets a signed-in user write an internal mail with receivers, CC, BCC and uploaded attachments,
 * then send it or save it. On first load with a Sid query value, GetEmailInfo fills the form from
 * a stored mail sent by the current user. Receiver ids travel between requests in hidden inputs as
 * lists that end in ";". The display names are copied back into public string fields from the
 * posted text boxes on each postback. Send and Save call OpeEmail, which writes the mail row and
 * then the receiver and attachment rows keyed by the new mail id.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Model;

public partial class DeskTop_Email_MailSend : ParentPage
{
    /// <summary>
    /// Names separated by ";". They are built from stored receiver rows in GetEmailInfo, or
    /// restored from txReceiver, txCCTo and txBCCTo after each postback so typed names survive.
    /// </summary>
    public string ReceiverName = "";
    public string CCTo = "";
    public string BCCTo = "";

    public DataTable dtShopping = new DataTable();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client function Check() decides whether the button posts back; returning false
        // cancels the submit.
        bnSend.Attributes.Add("onclick", "return Check()");
        bnSave.Attributes.Add("onclick", "return Check()");

        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                // Convert.ToInt32 throws on a non-numeric Sid.
                this.GetEmailInfo(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    /// <summary>
    /// m_ModuleCode is set before CheckPerm is called, and both checks run before base.OnInit.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {

        //权限检测,模块编码设置
        this.m_ModuleCode = "001002001";
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }

    /// <summary>
    /// Filtering on both Sid and the current sender returns no rows for someone else's mail, so the
    /// form then stays empty.
    /// </summary>
    public void GetEmailInfo(int Sid)
    {
        EmailBLL bll = new EmailBLL(Page);

        bll.QuerySid(Sid);
        bll.QuerySendSid(Convert.ToInt32(m_UserSid));
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        if (dt.Rows.Count > 0)
        {
            txTitle.Text = dt.Rows[0]["Title"].ToString();
            txContent.Text = dt.Rows[0]["Content"].ToString();
            dlType.SelectedValue = dt.Rows[0]["Type"].ToString();
            EmailreceiverBLL eBll = new EmailreceiverBLL(this.Page);
            eBll.QueryEmailSid(Sid);
            DataTable eDt = eBll.GetList();
            eBll.Close();
            eBll.Dispose();

            HtmlForm htmlform = (HtmlForm)Page.FindControl("form1");
            HtmlInputHidden hiddenReceiverSid = (HtmlInputHidden)htmlform.FindControl("hdnReceiverSid");
            HtmlInputHidden hdnCCsid = (HtmlInputHidden)htmlform.FindControl("hdnCCSid");
            HtmlInputHidden hdnBCCsid = (HtmlInputHidden)htmlform.FindControl("hdnBCCSid");

            // Each row appends a name and an id, each followed by ";". For example, receivers 5
            // and 9 give hdnReceiverSid "5;9;". Type values other than 1, 2 and 3 are ignored.
            for (int i = 0; i < eDt.Rows.Count; i++)
            {
                switch (eDt.Rows[i]["Type"].ToString())
                {
                    case "1":
                        ReceiverName = ReceiverName + GetEmployeeName(0, Convert.ToInt32(eDt.Rows[i]["UserSid"]), 2) + ";";
                        hiddenReceiverSid.Value = hiddenReceiverSid.Value + eDt.Rows[i]["UserSid"].ToString() + ";";
                        break;
                    case "2":
                        CCTo = CCTo + GetEmployeeName(0, Convert.ToInt32(eDt.Rows[i]["UserSid"]), 2) + ";";
                        hdnCCsid.Value = hdnCCsid.Value + eDt.Rows[i]["UserSid"].ToString() + ";";
                        break;
                    case "3":
                        BCCTo = BCCTo + GetEmployeeName(0, Convert.ToInt32(eDt.Rows[i]["UserSid"]), 2) + ";";
                        hdnBCCsid.Value = hdnBCCsid.Value + eDt.Rows[i]["UserSid"].ToString() + ";";
                        break;
                }
            }
            //Type 1收件人
            //2抄送给,
            //3密送
            //附件
            EmailattachmentBLL attBll = new EmailattachmentBLL(this.Page);
            attBll.QueryMailSid(Sid);
            DataTable attDt = attBll.GetList();
            attBll.Close();
            attBll.Dispose();
            // Items get FileName as text and FilePath as value, the same shape upload produces, so
            // OpeEmail saves both kinds alike.
            if (attDt.Rows.Count > 0)
            {
                CheckBoxList1.DataSource = attDt;
                CheckBoxList1.DataTextField = "FileName";
                CheckBoxList1.DataValueField = "FilePath";
                CheckBoxList1.DataBind();
                CheckBoxList1.Visible = true;
                bnDel.Visible = true;
            }
        }
    }

    //上传
    protected void bnUpload_Click(object sender, EventArgs e)
    {
        HtmlInputFile hif = (HtmlInputFile)Page.FindControl("FileUpload1");
        if (hif.PostedFile.FileName != null && hif.PostedFile.FileName != "")
        {
            string strType = "";
            // Extension comes from the last dot and the client name from the last backslash.
            // "C:\docs\report.pdf" gives "report.pdf" and "pdf". With no dot, lengthA is -1 and
            // the whole name becomes the extension.
            int lengthA = hif.PostedFile.FileName.LastIndexOf(".");
            int lengthB = hif.PostedFile.FileName.LastIndexOf("\\");
            string newClientFileName = hif.PostedFile.FileName.Substring(lengthB + 1);
            strType = hif.PostedFile.FileName.Substring(lengthA + 1);
            // Rejected types are not saved, but the recipient names are still restored before
            // returning.
            if (IsScriptExtension(strType))
            {
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                ReceiverName = Request.Form["txReceiver"].ToString();
                CCTo = Request.Form["txCCTo"].ToString();
                BCCTo = Request.Form["txBCCTo"].ToString();
                return;
            }
            string FileName = "";
            // A GUID name keeps stored files distinct even when clients upload the same name; only
            // the extension is kept.
            FileName = System.Guid.NewGuid().ToString() + "." + strType;

            hif.PostedFile.SaveAs(Page.Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/Email/" + FileName));
            // The value is the path relative to the site root. bnDel prefixes it with "~/" to
            // delete the file, and OpeEmail stores it as FilePath.
            ListItem lt = new ListItem(newClientFileName, ConfigurationManager.AppSettings["upPath"] + "/Email/" + FileName);
            this.CheckBoxList1.Items.Add(lt);

            this.CheckBoxList1.Visible = true;
            bnDel.Visible = true;

            ReceiverName = Request.Form["txReceiver"].ToString();
            CCTo = Request.Form["txCCTo"].ToString();
            BCCTo = Request.Form["txBCCTo"].ToString();
        }
        else
        {
            this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先选择要上传的附件!');</script>");
            ReceiverName = Request.Form["txReceiver"].ToString();
            CCTo = Request.Form["txCCTo"].ToString();
            BCCTo = Request.Form["txBCCTo"].ToString();
        }
    }

    /// <summary>
    /// Puts an empty two-column table (cvalue, ctext) in Session["Shopping"]. AddToBus and
    /// PlusToBus cast that entry, so this must run first.
    /// </summary>
    public void CreateBus()
    {
        DataTable dtblShopping = new DataTable();
        dtblShopping.Columns.Add("cvalue");
        dtblShopping.Columns.Add("ctext");
        Session["Shopping"] = dtblShopping;
    }

    public void AddToBus(string svalue, string stext)
    {
        DataTable dt = (DataTable)Session["Shopping"];
        DataRow dr = dt.NewRow();
        dr[0] = svalue;
        dr[1] = stext;

        dt.Rows.Add(dr);
        Session["Shopping"] = dt;
    }

    /// <summary>
    /// Removes rows whose first column, as a string, equals svalue.
    /// </summary>
    public void PlusToBus(string svalue)
    {
        DataTable dt = (DataTable)Session["Shopping"];
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            if (dt.Rows[i][0].ToString().Equals(svalue))
            {
                dt.Rows.Remove(dt.Rows[i]);
            }
        }
        Session["Shopping"] = dt;
    }

    /// <summary>
    /// Expects the cvalue/ctext table layout. An empty table hides the list and the delete button.
    /// </summary>
    public void BindAttachments(DataTable dt)
    {
        if (dt.Rows.Count > 0)
        {
            this.CheckBoxList1.DataSource = dt;
            CheckBoxList1.DataTextField = "ctext";
            CheckBoxList1.DataValueField = "cvalue";
            CheckBoxList1.DataBind();
            CheckBoxList1.Visible = true;
            bnDel.Visible = true;
        }
        else
        {
            CheckBoxList1.Visible = false;
            bnDel.Visible = false;
        }
    }

    /// <summary>
    /// Status is stored on the mail row. Each call inserts a new mail, even when a Sid is present.
    /// </summary>
    public void OpeEmail(int Status)
    { 
        //收件人
        string userid = Request.Form["hdnReceiverSid"].ToString();
        // Drops the trailing ";" so Split gives no empty tail: "5;9;" becomes "5;9" and then
        // ["5","9"]. An empty field splits to [""], which the Trim check below skips.
        if (userid.Length > 1)
        {
            userid = userid.Substring(0, userid.Length - 1);
        }
        string[] arrDropDownList = userid.Split(';');

        //抄送
        string userid2 = Request.Form["hdnCCSid"].ToString();
        if (userid2.Length > 1)
        {
            userid2 = userid2.Substring(0, userid2.Length - 1);
        }
        string[] arrDropDownList2 = userid2.Split(';');

        //密送
        string userid3 = Request.Form["hdnBCCSid"].ToString();
        if (userid3.Length > 1)
        {
            userid3 = userid3.Substring(0, userid3.Length - 1);
        }
        string[] arrDropDownList3 = userid3.Split(';');

        //email
        EmailBLL bll = new EmailBLL(this.Page);
        Email model = new Email();
        model.Title = txTitle.Text;
        model.Content = txContent.Text;
        model.Type = Convert.ToInt32(this.dlType.SelectedValue);
        model.Pubdate = DateTime.Now;
        model.SendSid = Convert.ToInt32(m_UserSid);
        model.Status = Status;
        // AddId returns the new mail id. If it is not positive, no receivers or attachments are
        // written and no alert is shown.
        int emailsid = bll.AddId(model);
        bll.Close();
        bll.Dispose();

        if (emailsid > 0)
        {
            //收件人，抄送，密送
            EmailreceiverBLL ereBll = new EmailreceiverBLL(this.Page);
            // One model is reused for every Add; only UserSid and Type change between rows.
            Emailreceiver ereModel = new Emailreceiver();
            ereModel.EmailSid = emailsid;
            ereModel.IsRead = (int)Email_Status.UnRead;

            foreach (string i in arrDropDownList)
            {
                if (i.Trim() != "")
                {
                    ereModel.UserSid = Convert.ToInt32(i);
                    ereModel.Type = (int)Email_Type.Receiver;
                    ereBll.Add(ereModel);
                }
            }

            foreach (string i in arrDropDownList2)
            {
                if (i.Trim() != "")
                {
                    ereModel.UserSid = Convert.ToInt32(i);
                    ereModel.Type = (int)Email_Type.CC;
                    ereBll.Add(ereModel);
                }
            }

            foreach (string i in arrDropDownList3)
            {
                if (i.Trim() != "")
                {
                    ereModel.UserSid = Convert.ToInt32(i);
                    ereModel.Type = (int)Email_Type.BCC;
                    ereBll.Add(ereModel);
                }
            }
            ereBll.Close();
            ereBll.Dispose();

            //附件
            EmailattachmentBLL eatBll = new EmailattachmentBLL(this.Page);
            Emailattachment eatModel = new Emailattachment();
            eatModel.MailSid = emailsid;

            // Every listed attachment is saved, checked or not, with size and attribute set to
            // zero.
            for (int i = 0; i < CheckBoxList1.Items.Count; i++)
            {
                ListItem item = CheckBoxList1.Items[i];
                string value = item.Value;
                string text = item.Text;

                eatModel.FileName = text;
                eatModel.FilePath = value;
                eatModel.FileSize = 0;
                eatModel.FileAttribute = 0;
                eatModel.UserSid = Convert.ToInt32(m_UserSid);
                eatModel.FileAddedDate = DateTime.Now;
                eatBll.Add(eatModel);
            }
            eatBll.Close();
            eatBll.Dispose();

            //处理是保存还是发送的两个提示消息

            if (Status.Equals((int)Email_Receiver_Status.Send))
            {
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('邮件发送成功!');window.location='MailListF.aspx';</script>");
            }
            else
            {
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('邮件保存成功!');window.location='MailListC.aspx';</script>");
            }

        }
    }

    protected void bnSend_Click(object sender, EventArgs e)
    {
        // With a Sid, only the stored mail's status changes; edits made on the form are not
        // written.
        if (Request["Sid"] == null)
        {
            OpeEmail((int)Email_Receiver_Status.Send);
        }
        else
        {
            string Sql = "";
            Sql = "update Email set Status=" + (int)Email_Receiver_Status.Send + " where Sid=@Sid";
            SqlParameter[] parms = { new SqlParameter("@Sid", Request["Sid"].ToString()) };
            // && evaluates IsOwnEmail first, so the update runs only for the user's own mail. The
            // alert appears only when exactly one row changed.
            if (IsOwnEmail(Request["Sid"]) && SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, Sql, parms).Equals(1))
            {
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('邮件发送成功!');window.location='MailListF.aspx';</script>");
            }
        }
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        // With a Sid, the user's own old mail is removed by the DelEmail procedure and then saved
        // again as a new mail with a new id. When IsOwnEmail fails, a new copy is still created.
        if (Request["Sid"] == null)
        {
            OpeEmail((int)Email_Receiver_Status.Save);
        }
        else
        {
            string emailSid = Request["Sid"].ToString();
            SqlParameter[] parms = { new SqlParameter("@EmailSid", emailSid) };
            if (IsOwnEmail(emailSid))
                SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelEmail", parms);
            OpeEmail((int)Email_Receiver_Status.Save);
        }
    }

    protected void bnDel_Click(object sender, EventArgs e)
    {
        // Walking backwards keeps the indexes of unvisited items stable while items are removed.
        for (int i = CheckBoxList1.Items.Count - 1; i >= 0; i--)
        {
            ListItem item = CheckBoxList1.Items[i];
            if (item.Selected)
            {
                CheckBoxList1.Items.Remove(item);
                // The item's value is a site-relative path, mapped to disk before deleting the
                // file.
                DelFile(Server.MapPath("~/" + item.Value));
            }
        }
        if (CheckBoxList1.Items.Count.Equals(0))
        {
            CheckBoxList1.Visible = false;
            bnDel.Visible = false;
        }

        // Restores the typed recipient names, as the upload handler does.
        ReceiverName = Request.Form["txReceiver"].ToString();
        CCTo = Request.Form["txCCTo"].ToString();
        BCCTo = Request.Form["txBCCTo"].ToString();
    }
}
