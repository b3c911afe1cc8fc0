/*
 * Shows one flow document for approval: Page_Load loads the document named by the Sid request
 * value through the GetDocByPath stored procedure into public string fields for the markup, OnInit
 * checks login and permission first, and the upload handler saves an attachment under a new name
 * and returns its path in Hidden1.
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

public partial class Documents_FormMng_DocApprove : FlowParent
{
    /// <summary>
    /// These fields stay empty when Sid is absent or matches no row, so the page then shows blanks.
    /// </summary>
    public string DocSid = "";
    public string sTitle = "";
    public string IsUrgent = "";
    public string PubDate = "";
    public string FlowName = "";
    public string UserName = "";
    public string FlowPath = "";
    public string Attachment = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            string Sid = Request["Sid"].ToString();
            using (DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetDocByPath"
                , new SqlParameter("@Sid", Sid)).Tables[0])
            {
                if (dt.Rows.Count > 0)
                {
                    DocSid = dt.Rows[0]["Sid"].ToString();
                    sTitle = dt.Rows[0]["Title"].ToString();
                    IsUrgent = dt.Rows[0]["IsUrgent"].ToString();
                    // Only the trimmed value 1 counts as urgent; any other value, including empty,
                    // shows 一般.
                    if (IsUrgent.Trim().Equals("1"))
                    {
                        IsUrgent = "重要";
                    }
                    else
                    {
                        IsUrgent = "一般";
                    }
                    PubDate = dt.Rows[0]["PubDate"].ToString();
                    Attachment = dt.Rows[0]["Attachment"].ToString();
                    UserName = GetEmployeeName(0, Convert.ToInt32(dt.Rows[0]["UserSid"]), 2);
                    FlowName = GetFlowName(Convert.ToInt32(dt.Rows[0]["FlowSid"]));//流程名称
                    FlowPath = GetPathList(dt.Rows[0]["Sid"].ToString(), dt.Rows[0]["IsEnd"].ToString());
                }               
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Login and permission are checked before base.OnInit is called.
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }

    protected void bnUpload_Click(object sender, EventArgs e)
    {
        if (FileUpload1.PostedFile.FileName != null && FileUpload1.PostedFile.FileName != "")
        {
            string FileExtension = "";
            // The extension is the text after the last dot; with no dot, pos is -1 and the whole
            // file name becomes the extension, so "report" gives "report".
            int pos = FileUpload1.PostedFile.FileName.LastIndexOf(".");
            FileExtension = FileUpload1.PostedFile.FileName.Substring(pos + 1);
            if (IsScriptExtension(FileExtension))
            {
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                return;
            }

            string NewFileName = "";
            // A GUID name stops uploads with the same original name from overwriting each other in
            // the Flow folder; only the extension is kept.
            NewFileName = System.Guid.NewGuid().ToString() + "." + FileExtension;

            FileUpload1.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/Flow/" + NewFileName));
            // Hidden1 keeps the path relative to the site root, without the "~/" prefix used when
            // saving.
            Hidden1.Value = ConfigurationManager.AppSettings["upPath"] + "/Flow/" + NewFileName;

            ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('上传成功!');</script>");
        }
    }
}
