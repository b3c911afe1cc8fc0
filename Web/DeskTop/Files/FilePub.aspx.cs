/*
 * Code-behind for a page that uploads a file into a user's personal file space or edits an
 * existing entry's title, description and file. Each request first loads the space limit and the
 * space already used, so the click handler can check a new file against what remains. On a first
 * visit with a Sid in the query string, the title and description are filled from that record. On
 * submit, the page saves the file under a GUID name and then adds or edits the record through
 * PerfileBLL. An edit with no new file instead runs a direct SQL update.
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

public partial class DeskTop_Files_FilePub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The quota values are recomputed on every request, postbacks included, because Page_Load
        // runs before Button1_Click and the handler reads these fields.
        LimitSize = GetLimitSize(Convert.ToInt32(m_UserSid));
        UsedSize = GetUsedSize(Convert.ToInt32(m_UserSid));
        // Details are loaded only on the first visit, so a postback does not overwrite the text
        // the user just typed.
        if (Page.IsPostBack.Equals(false))
        { if (Request["Sid"] != null) GetDetail(Convert.ToInt32(Request["Sid"])); }
    }

    /// <summary>
    /// Total space in megabytes, taken from the first row of the space table, or 0 when that table
    /// is empty.
    /// </summary>
    public int LimitSize;
    /// <summary>
    /// Megabytes already used by the current user, rounded to two decimals.
    /// </summary>
    public float UsedSize;
    
    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks are called, and base
        // initialization runs last.
        base.m_ModuleCode = "001006002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 得到个人文件柜总空间
    /// </summary>
    public int GetLimitSize(int PSid)
    {
        // The BLL object is closed and disposed before the rows are read, so only the returned
        // DataTable is used afterwards.
        PerspaceBLL perspaceBll = new PerspaceBLL(this.Page);
        DataTable dt = perspaceBll.GetList();
        perspaceBll.Close();
        perspaceBll.Dispose();
        if (dt.Rows.Count > 0)
        {
            return Convert.ToInt32(dt.Rows[0]["FileSize"]);
        }
        return 0;
    }

    /// <summary>
    /// 已用空间
    /// </summary>
    public float GetUsedSize(int PSid)
    {
        // Sums the FileSize column over every file of the given author. With files of 1.25 and
        // 2.5, the result is 3.75, and it is 0 when there are none.
        float UserSize = 0;
        PerfileBLL perfileBll = new PerfileBLL(this.Page);
        perfileBll.QueryAuthorSid(PSid);
        DataTable dt = perfileBll.GetList();
        perfileBll.Close();
        perfileBll.Dispose();
        if (dt.Rows.Count > 0)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                float fsize = Convert.ToSingle(dt.Rows[i]["FileSize"]);
                UserSize = UserSize + fsize;
            }
        }
        // Formatting with "0.00" and parsing the string back rounds the sum to two decimals.
        return Convert.ToSingle(UserSize.ToString("0.00"));
    }

    /// <summary>
    /// 得到详细信息
    /// </summary>
    public void GetDetail(int Sid)
    {
        PerfileBLL perfileBll = new PerfileBLL(this.Page);
        perfileBll.QuerySid(Sid);
        DataTable dt = perfileBll.GetList();
        // When no row matches Sid, the text boxes keep their current contents.
        if (dt.Rows.Count > 0)
        {
            txName.Text = dt.Rows[0]["Title"].ToString();
            txDes.Text = dt.Rows[0]["Content"].ToString();
        }
        perfileBll.Close();
        perfileBll.Dispose();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // A missing Sid means a new record is added. Otherwise the existing record with that Sid
        // is edited.
        if (Request["Sid"] == null)
        {
            HtmlInputFile fup = (HtmlInputFile)Page.FindControl("FileUpload1");
            if ((fup.PostedFile.FileName != null) && (fup.PostedFile.FileName != ""))//判断是否选择文件了
            {
                // The remaining quota is converted from megabytes to bytes. For example, LimitSize
                // 100 and UsedSize 40.5 accept only files smaller than 59.5 × 1048576 bytes.
                if (fup.PostedFile.ContentLength < (LimitSize - UsedSize) * 1024 * 1024)//判断文件是否超过范围
                {
                    //取得文件的大小, 已经字节(Byte)为单位
                    float FileSize = fup.PostedFile.ContentLength / 1024;
                    // The first division by 1024 is on integers, so kilobytes are truncated before
                    // the value is converted to megabytes: 3000000 bytes gives 2929, then about
                    // 2.86.
                    FileSize = FileSize / 1024;

                    //取得后缀名
                    string FileName = "";
                    int i = fup.PostedFile.FileName.LastIndexOf(".");
                    // The extension is the text after the last dot. "report.pdf" gives "pdf", and
                    // a name with no dot yields the whole name, because LastIndexOf returns -1.
                    FileName = fup.PostedFile.FileName.Substring(i + 1);
                    // When IsScriptExtension accepts the extension, the upload stops before
                    // anything is written to disk.
                    if (IsScriptExtension(FileName))
                    {
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                        return;
                    }

                    string SaveFileName = "";

                    // A new GUID name keeps uploads from colliding, while keeping the original
                    // extension.
                    SaveFileName = System.Guid.NewGuid().ToString() + "." + FileName;
                    fup.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/Files/" + SaveFileName));
                    // The relative path is stored in the text box, and that text supplies both
                    // FileName and FilePath below.
                    txAttachment.Text = ConfigurationManager.AppSettings["upPath"] + "/Files/" + SaveFileName;

                    PerfileBLL perfileBll = new PerfileBLL(this.Page);
                    DallaVan.Model.Perfile perfileModel = new DallaVan.Model.Perfile();
                    perfileModel.Title = txName.Text;
                    perfileModel.Content = txDes.Text;
                    perfileModel.FileName = txAttachment.Text;
                    perfileModel.FileSize = FileSize;
                    perfileModel.FilePath = txAttachment.Text;
                    perfileModel.AuthorSid = Convert.ToInt32(m_UserSid);
                    perfileModel.FileAddedDate = System.DateTime.Now;
                    // DirSid comes from the query string, and Convert.ToInt32 turns a missing
                    // value into 0.
                    perfileModel.DirSid = Convert.ToInt32(Request["DirSid"]);
                    Boolean IsTrue = perfileBll.Add(perfileModel);

                    // A failed Add shows no message.
                    if (IsTrue.Equals(true))
                    {
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('上传成功!');</script>");
                    }
                    perfileBll.Close();
                    perfileBll.Dispose();
                }
                else
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('文件大小不能超过" + (LimitSize - UsedSize).ToString() + "M!');</script>");
                }
            }
            else
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先选择要上传的文件!');</script>");
            }
        }
        else
        {
            HtmlInputFile fup = (HtmlInputFile)Page.FindControl("FileUpload1");
            if ((fup.PostedFile.FileName != null) && (fup.PostedFile.FileName != ""))//判断是否选择文件了
            {
                if (fup.PostedFile.ContentLength < (LimitSize - UsedSize) * 1024 * 1024)//判断文件是否超过范围
                {
                    //取得文件的大小, 已经字节(Byte)为单位
                    float FileSize = fup.PostedFile.ContentLength / 1024;
                    FileSize = FileSize / 1024;

                    //取得后缀名
                    string FileName = "";
                    int i = fup.PostedFile.FileName.LastIndexOf(".");
                    FileName = fup.PostedFile.FileName.Substring(i + 1);
                    if (IsScriptExtension(FileName))
                    {
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('不允许上传该类型的文件!');</script>");
                        return;
                    }

                    string SaveFileName = "";

                    SaveFileName = System.Guid.NewGuid().ToString() + "." + FileName;
                    fup.PostedFile.SaveAs(Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + "/Files/" + SaveFileName));
                    txAttachment.Text = ConfigurationManager.AppSettings["upPath"] + "/Files/" + SaveFileName;

                    PerfileBLL perfileBll = new PerfileBLL(this.Page);
                    DallaVan.Model.Perfile perfileModel = new DallaVan.Model.Perfile();
                    // Edit targets the record named by the query-string Sid and replaces its file,
                    // size and date along with the text fields.
                    perfileModel.Sid = Convert.ToInt32(Request["Sid"]);
                    perfileModel.Title = txName.Text;
                    perfileModel.Content = txDes.Text;
                    perfileModel.FileName = txAttachment.Text;
                    perfileModel.FileSize = FileSize;
                    perfileModel.FilePath = txAttachment.Text;
                    perfileModel.AuthorSid = Convert.ToInt32(m_UserSid);
                    perfileModel.FileAddedDate = System.DateTime.Now;
                    perfileModel.DirSid = Convert.ToInt32(Request["DirSid"]);
                    Boolean IsTrue = perfileBll.Edit(perfileModel);

                    if (IsTrue.Equals(true))
                    {
                        // After a successful save, the script sends the browser back to
                        // FileList.aspx.
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='FileList.aspx';</script>");
                    }
                    perfileBll.Close();
                    perfileBll.Dispose();
                }
                else
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('文件大小不能超过" + (LimitSize - UsedSize).ToString() + "M!');</script>");
                }
            }
            else
            {
                string strSql = "";
                // With no new file chosen, only the title and description change. The AuthorSid
                // condition limits the update to a record owned by the current user.
                strSql = "update PerFile set Title=@Title,Content=@Content where Sid=@Sid and AuthorSid=@AuthorSid";
                SqlParameter[] parms = new SqlParameter[] {
                    new SqlParameter("@Title", txName.Text),
                    new SqlParameter("@Content", txDes.Text),
                    new SqlParameter("@Sid", Convert.ToInt32(Request["Sid"])),
                    new SqlParameter("@AuthorSid", Convert.ToInt32(m_UserSid))
                };
                int i = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, parms);
                // Success is reported only when exactly one row was updated. Otherwise nothing is
                // shown.
                if (i.Equals(1))
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='FileList.aspx';</script>");
                }
            }
        }
    }
}
