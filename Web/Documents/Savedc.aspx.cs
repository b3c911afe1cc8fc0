/*
 * Saves each file posted to the page by passing its bytes and the request's Sid value to the
 * UpdateFlowForm stored procedure, then writes the file's name and size back. OnInit runs login
 * and permission checks before the base page initializes.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using DallaVan.BLL;
using System.Data.SqlClient;

public partial class Documents_Savedc : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpFileCollection uploads = Request.Files;
        if (uploads.Count == 0)
        {
            Response.Write("No files uploaded.<br>");
            return;
        }

        for (int n = 0; n < uploads.Count; n++)
        {
            HttpPostedFile upload = uploads[n];
            // Keeps the text after the last backslash, so "C:\docs\a.doc" becomes "a.doc".
            String fn = upload.FileName.Substring(upload.FileName.LastIndexOf('\\') + 1);
            Byte[] fb = new Byte[upload.ContentLength];
            upload.InputStream.Read(fb, 0, upload.ContentLength);

            SqlParameter[] param = new SqlParameter[] { 
                new SqlParameter("@Sid",    Request["Sid"]), 
                new SqlParameter("@file", fb) 
            };
            // Runs once per uploaded file, each time with the same Sid.
            SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateFlowForm", param);            

            // Encoding the name keeps it from being read as HTML.
            Response.Write("Online edit file:\t" + HttpUtility.HtmlEncode(fn) + "<br>");
            Response.Write("Size: " + upload.ContentLength.ToString() + "\tbytes<br>");         

        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
