/*
 * Lists the image files in the News subfolder of the configured upload folder as HTML, and lets
 * the user upload or delete images there. Page_Load builds the urlstring markup on every request.
 * The upload and delete handlers run after Page_Load, so each calls geturlstring again to make the
 * markup include its change. Uploads are checked for content type, extension, size and name clash
 * before saving.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

public partial class pic : ParentPage
{
    protected string urlstring = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Returning false from the confirm dialog cancels the delete postback.
        Button3.Attributes["onclick"] = "return confirm('确认要删除选中图片吗？');";

        geturlstring();
    }

    private void geturlstring()
    {
        string dir = Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + @"/News/");

        // Reset first so that a second call in the same request replaces the markup instead of
        // appending to it.
        urlstring = "";

        // With no folder, urlstring stays empty and no gallery is shown.
        if (Directory.Exists(dir))
        {
            string[] fname = Directory.GetFiles(dir);
            urlstring += "<br><div>";

            for (int i = 0; i < fname.Length; i++)
            {
                FileInfo fl = new FileInfo(fname[i]);
                if (fl.Extension.ToLower() == ".bmp" || fl.Extension.ToLower() == ".gif" || fl.Extension.ToLower() == ".jpg" || fl.Extension.ToLower() == ".jpeg" || fl.Extension.ToLower() == ".GIF" || fl.Extension.ToLower() == ".JPG")
                {
                    // Rows break on the file's index in the full listing, counting non-image files
                    // too. For example, indexes 2 and 4 each start a new div.
                    if ((i % 2) == 0 && i != 0)
                    {
                        urlstring += "</div><br><div>";
                    }

                    // The file name is HTML-encoded before it is placed inside the src attribute.
                    urlstring = urlstring + "&nbsp;&nbsp;<tt style='border:solid; border-width:3px; border-color:#999999; height:260; width:260'><img src='../../upfiles/News/" + HttpUtility.HtmlEncode(fl.Name) + "' onload='imgload(this)' ondblclick='imgdblclick(this)' onclick='imgclick(this)' style='cursor: hand;' border=0 /></tt>";
                }
            }

            urlstring += "</div><br>";
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {
            string strType = FileUpload1.PostedFile.ContentType;
            string strExt = Path.GetExtension(FileUpload1.PostedFile.FileName).ToLowerInvariant();

            if ((strType == "image/bmp" || strType == "image/gif" || strType == "image/pjpeg" || strType == "image/jpeg")
                && (strExt == ".bmp" || strExt == ".gif" || strExt == ".jpg" || strExt == ".jpeg"))
            {
                // 204800 is 200 × 1024, and the size must be strictly below it.
                if (FileUpload1.PostedFile.ContentLength < 204800)
                {
                    string filepath = FileUpload1.PostedFile.FileName;

                    // FileInfo.Name keeps only the last part of the posted file name, dropping any
                    // client path.
                    FileInfo fl = new FileInfo(filepath);
                    string filename = fl.Name;

                    string fullname = Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + @"/News/" + filename);

                    // An existing file is never overwritten. The user must rename the file and
                    // upload again.
                    if (!File.Exists(fullname))
                    {
                        try
                        {
                            FileUpload1.SaveAs(fullname);
                            Label1.Text = "提示：上传成功！";
                            geturlstring();
                        }
                        catch (Exception ee)
                        {
                            Label1.Text = "提示：文件上传失败，失败原因：" + ee.Message;
                        }
                    }
                    else
                    {
                        Label1.Text = "提示：文件已经存在，请重命名后上传！";
                        return;
                    }
                }
                else
                {
                    Label1.Text = "提示：为了显示速度上传文件的大小请限定在200K以内！";
                    return;
                }
            }
            else
            {
                Label1.Text = "提示：文件类型不符！";
                return;
            }
        }
        else
        {
            Label1.Text = "提示：请选择文件后再上传！";
        }
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        if (imgdel.Value.CompareTo("") != 0)
        {
            string tmpimgurl = imgdel.Value;

            // This keeps the text after the last slash. With no slash, LastIndexOf gives -1 and
            // the whole value is kept. For example, "../../upfiles/News/a.jpg" becomes "a.jpg".
            tmpimgurl = tmpimgurl.Substring(tmpimgurl.LastIndexOf("/") + 1, tmpimgurl.Length - tmpimgurl.LastIndexOf("/") - 1);
            // GetFileName also drops any part before a backslash.
            tmpimgurl = Path.GetFileName(tmpimgurl);

            string fullname = Server.MapPath("~/" + ConfigurationManager.AppSettings["upPath"] + @"/News/" + tmpimgurl);

            // A name with no matching file is ignored silently.
            if (File.Exists(fullname))
            {
                File.Delete(fullname);
                geturlstring();
            }
        }
    }
}
