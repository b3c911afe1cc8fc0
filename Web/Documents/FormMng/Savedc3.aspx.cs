/*
 * Saves uploaded file content for the request id passed as "Sid", along with optional Comment and
 * Attachment form fields. Each posted file's bytes go through the UpdatePathComment stored
 * procedure. If no files are posted, it writes a notice and makes no database call. OnInit runs
 * the login and permission checks before Page_Load.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;


public partial class Documents_FormMng_Savedc3 : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string reqid = "";
        string Comment = "";
        string Attachment = "";
        // With no Sid the page writes no response text.
        if (Request["Sid"] != null)
        {
            reqid = Request["Sid"].ToString();
            if (Request.Form["Comment"] != null)
            {
                Comment = Request.Form["Comment"].ToString();
            }
            if (Request.Form["Attachment"] != null)
            {
                Attachment = Request.Form["Attachment"].ToString();
            }
            HttpFileCollection hfc; //获取提交上来的文件集
            hfc = Request.Files;  //将提交上来的文件集赋值给本地的文件集

            if (hfc.Count == 0)  //client not posted files.
            {
                Response.Write("No files uploaded.<br>");
                return;
            }

            for (int i = 0; i < hfc.Count; i++)
            {
                HttpPostedFile hpf;  //实例化一个文件对象
                hpf = hfc[i];//将本地的文件集中的相关文件给这个实例

                string fileName = hpf.FileName;//将提交上来的文件中路径解析掉，只获取文件名。
                fileName = fileName.Substring(fileName.LastIndexOf('\\') + 1);

                //获取文件数据流，并写入字节数组
                byte[] bytes;
                // The buffer is sized from ContentLength, so an empty file yields a zero-length
                // array that is still sent as @Content.
                bytes = new Byte[hpf.ContentLength];
                hpf.InputStream.Read(bytes, 0, hpf.ContentLength);

                SqlParameter[] param = new SqlParameter[]{ 
                    new SqlParameter("@Sid",reqid),
                    new SqlParameter("@Comment",Comment),
                    new SqlParameter("@Attachment",Attachment),
                    new SqlParameter("@Content",bytes)
                };

                String strCon = ConfigurationManager.AppSettings["SQLConnString"];
                // This runs once per file, so three files mean three calls sharing Sid, Comment
                // and Attachment but each with its own Content.
                SqlHelper.ExecuteNonQuery(strCon, CommandType.StoredProcedure, "UpdatePathComment", param);
            }

            // This is written only after every file's call has returned without throwing.
            Response.Write("保存成功!");
            
        }

    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is cleared before CheckLogin and CheckPerm run.
        m_ModuleCode = "";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
}
