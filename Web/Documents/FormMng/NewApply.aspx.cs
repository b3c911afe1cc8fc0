/*
 * An ASP.NET page for a document-flow form. On the first request with a numeric Sid, it loads that
 * FlowDoc row's title, urgency and attachment path into the form. The upload button saves a file
 * under a GUID name in the configured upload folder's Flow subfolder. It then records that
 * relative path in Hidden1, the same field GetDocInfo fills from Attachment.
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

public class Documents_FormMng_NewApply : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected TextBox txTitle;
    protected DropDownList dlUrgent;
    protected FileUpload FileUpload1;
    protected Button bnUpload;
    protected HtmlInputHidden Hidden1;
    protected HtmlForm form1;

    public void GetDocInfo(string Sid)
    {
        long docId;
        // A non-numeric Sid returns silently and leaves the fields empty; only the parsed number
        // reaches the SQL text.
        if (!long.TryParse(Sid, out docId))
        {
            return;
        }
        string sql = "";
        sql = "select Title,IsUrgent,Attachment from FlowDoc where Sid=" + docId;
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql).Tables[0];
        if (dt.Rows.Count > 0)
        {
            txTitle.Text = dt.Rows[0][0].ToString();
            // The IsUrgent text must match one of dlUrgent's item values.
            dlUrgent.SelectedValue = dt.Rows[0][1].ToString();
            Hidden1.Value = dt.Rows[0][2].ToString();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Login and permission checks run before base.OnInit, so ahead of Page_Load and the click
        // handler.
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading only on the first request keeps the user's edits on postback.
        if (!Page.IsPostBack && Request["Sid"] != null)
        {
            GetDocInfo(Request["Sid"].ToString());
        }

    }

    protected void bnUpload_Click(object sender, EventArgs e)
    {
        if (FileUpload1.PostedFile.FileName != null && FileUpload1.PostedFile.FileName != "")
        {
            string strEx = "";
            int intPos;
            intPos = FileUpload1.PostedFile.FileName.LastIndexOf(".");
            // For "report.v2.pdf" this gives "pdf"; with no dot, LastIndexOf returns -1 and the
            // whole name becomes the extension.
            strEx = FileUpload1.PostedFile.FileName.Substring(intPos + 1);
            if (IsScriptExtension(strEx))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                return;
            }
            string sPath = "";
            // The GUID name keeps uploads that share a file name apart, while keeping the
            // extension.
            sPath = Guid.NewGuid().ToString() + "." + strEx;
            FileUpload1.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/Flow/" + sPath));
            this.Hidden1.Value = ConfigurationManager.AppSettings["upPath"] + "/Flow/" + sPath;
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('上传成功!');</script>");
        }
    }

}
