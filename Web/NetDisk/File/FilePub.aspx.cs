/*
 * Handles a net-disk file form: on first load with a Sid it shows the record's title, and on
 * submit it adds, replaces or renames a record. Without Sid, an uploaded file is saved under a
 * GUID name and added through NdfileBLL. With Sid and a file, the record is rewritten through
 * Edit. With Sid and no file, a direct SQL update changes only the title, and alerts report each
 * outcome.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

public partial class NetDisk_File_FilePub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the initial request fills the title, so a postback keeps what the user typed into
        // txName.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                this.GetDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // Sets an empty module code before the base page's CheckLogin and CheckPerm run, all ahead
        // of base.OnInit.
        this.m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    /// <summary>
    /// Looks up one record by Sid and copies its Title into txName; if no row matches, the textbox
    /// is left unchanged.
    /// </summary>
    public void GetDetail(int Sid)
    {
        NdfileBLL p = new NdfileBLL(Page);
        p.QuerySid(Sid);
        DataTable dt = p.GetList();
        if (dt.Rows.Count > 0)
        {
            this.txName.Text = dt.Rows[0]["Title"].ToString();
        }
        p.Close();
        p.Dispose();
    }
    protected void Button2_Click(object sender, EventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        
        // A missing Sid means a new record; a present Sid means editing an existing one.
        if (Request["Sid"] == null)
        {
            HtmlInputFile File = (HtmlInputFile)Page.FindControl("FileUpload1");
            if (File.PostedFile.FileName != null && File.PostedFile.FileName != "")
            {
                #region 新增
                // ContentLength / 1024 is integer division, so partial kilobytes are dropped
                // before the float division: 1,572,864 bytes gives 1536, then 1.5 (megabytes).
                float lngth = File.PostedFile.ContentLength / 1024;
                float size = lngth / 1024;
                
                String sname = "";
                // Takes the text after the last dot, so report.pdf gives pdf; with no dot,
                // LastIndexOf returns -1 and the whole file name becomes the extension.
                int indexNum = File.PostedFile.FileName.LastIndexOf(".");
                sname = File.PostedFile.FileName.Substring(indexNum + 1);

                String upFileName = "";
                upFileName = Guid.NewGuid().ToString() + "." + sname;

                // When IsScriptExtension returns true, the alert is shown and nothing is saved or
                // recorded.
                if (IsScriptExtension(sname))
                {
                    this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                    return;
                }

                File.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/NetDisk/" + upFileName));

                // The relative path, not the physical one, is stored as both FileName and
                // FilePath.
                this.txAttachment.Text = ConfigurationManager.AppSettings["upPath"] + "/NetDisk/" + upFileName;
                NdfileBLL p = new NdfileBLL(Page);
                Ndfile ct = new Ndfile();
                ct.Title = this.txName.Text;
                ct.Content = "";
                ct.FileName = this.txAttachment.Text;
                ct.FileSize = size;
                ct.FilePath = this.txAttachment.Text;
                ct.AuthorSid = Convert.ToInt32(m_UserSid);
                ct.FileAddedDate = DateTime.Now;
                ct.DirSid = Convert.ToInt32(this.Request["DirSid"]);
                // Only a true result from Add produces an alert; otherwise the page shows no
                // message.
                if (p.Add(ct))
                {
                    this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('上传成功!');</script>");
                }
                p.Close();
                p.Dispose();
                #endregion
            }
            else
            {
                this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请先选择要上传的文件!');</script>");
            }
        }
        else
        {
            HtmlInputFile File = (HtmlInputFile)Page.FindControl("FileUpload1");
            if (File.PostedFile.FileName != null && File.PostedFile.FileName != "")
            {
                #region 修改
                float lngth = File.PostedFile.ContentLength / 1024;
                float size = lngth / 1024;

                String sname = "";
                int indexNum = File.PostedFile.FileName.LastIndexOf(".");
                sname = File.PostedFile.FileName.Substring(indexNum + 1);

                String upFileName = "";
                upFileName = Guid.NewGuid().ToString() + "." + sname;

                if (IsScriptExtension(sname))
                {
                    this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                    return;
                }

                // Replacement uploads go to the Files folder, while new uploads go to NetDisk.
                File.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/Files/" + upFileName));

                this.txAttachment.Text = ConfigurationManager.AppSettings["upPath"] + "/Files/" + upFileName;
                NdfileBLL p = new NdfileBLL(Page);
                Ndfile ct = new Ndfile();
                ct.Sid = Convert.ToInt32(this.Request["Sid"]);
                ct.Title = this.txName.Text;
                ct.Content = "";
                ct.FileName = this.txAttachment.Text;
                ct.FileSize = size;
                ct.FilePath = this.txAttachment.Text;
                ct.AuthorSid = Convert.ToInt32(m_UserSid);
                ct.FileAddedDate = DateTime.Now;
                ct.DirSid = Convert.ToInt32(this.Request["DirSid"]);
                // Edit writes the whole record, including a fresh FileAddedDate and the current
                // user as AuthorSid; on success the browser returns to the list for TypeSid.
                if (p.Edit(ct))
                {
                    this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FileList.aspx?TypeSid=" + HttpUtility.UrlEncode(this.Request["TypeSid"].ToString()) + "';</script>");
                }
                p.Close();
                p.Dispose();
                #endregion
            }
            else
            {
                #region 修改，不上传文件
                String esql = "";
                // The subquery limits the rename to records whose DirSid has an NdPopedom row for
                // the current user, so any other record updates zero rows.
                esql = "update NdFile set Title=@Title where Sid=@Sid and DirSid in (select DirSid from NdPopedom where UserSid=@UserSid)";
                
                
                int result = DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, esql,
                    new SqlParameter("@Title", this.txName.Text),
                    new SqlParameter("@Sid", Request["Sid"].ToString()),
                    new SqlParameter("@UserSid", Convert.ToInt32(m_UserSid)));
                // Success requires exactly one affected row; zero rows gives no message and no
                // redirect.
                if (result.Equals(1))
                {
                    this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FileList.aspx?TypeSid=" + HttpUtility.UrlEncode(this.Request["TypeSid"].ToString()) + "';</script>");
                }
                #endregion
            }
        }
    }
}
