/*
 * Saves each uploaded file's bytes to the database through a stored procedure, then writes a
 * success message. The Sid, Type and name request values are read once and reused for every file.
 * When a Type value is present, each file is inserted with InsertFlowForm; otherwise
 * UpdateFlowForm is called with Sid. OnInit runs the login and permission checks before the page
 * loads.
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
using System.Data.OleDb;
using System.Data.SqlClient;
using DallaVan.BLL;
public partial class Documents_FormMng_Savedc : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Request values that are absent stay empty strings and are passed to the procedures that
        // way.
        string SID = "";
        string Type = "";
        string name = "";
        if (Request["Sid"] != null)
        {
            SID = Request["Sid"].ToString();
        }

        if (Request["Type"] != null)
        {
            Type = Request["Type"].ToString();
        }
         if (Request["name"] != null)
        {
            name = Request["name"].ToString();
        }

        HttpFileCollection col = Request.Files;   //列举的键值
        // When no files were posted, nothing is written to the database and the success message is
        // skipped.
        if (col.Count == 0)
        {
            Response.Write("No files uploaded.<br>");
            return;
        }

        for (int i = 0; i < col.Count; i++)
        {
            HttpPostedFile hpf = col[i];

            //至此我们得到了一个文件
            string fileName = hpf.FileName.Substring(hpf.FileName.LastIndexOf('\\') + 1);   //文件名

            //文件的字节数组
            byte[] buffer = new byte[hpf.ContentLength];
            hpf.InputStream.Read(buffer, 0, hpf.ContentLength);
            
            // This tests the raw request value, so a request with an empty Type value still takes
            // the insert branch.
            if (Request["Type"] != null)
            {
                SqlParameter[] parms = new SqlParameter[]{ new SqlParameter("@name", name ),
                                new SqlParameter("@TypeSid", Type),
                                new SqlParameter("@file", buffer)};
                SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "InsertFlowForm", parms);
            }
            else
            {
                SqlParameter[] parms = new SqlParameter[]{ new SqlParameter("@Sid", SID),
                                new SqlParameter("@name", name ),
                                new SqlParameter("@file", buffer)};
                SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateFlowForm", parms);
            }

        }
      
      

        // If any stored procedure call throws, this line is never reached.
        Response.Write("保存成功");
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckPerm runs, and both checks run before base
        // initialization.
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
