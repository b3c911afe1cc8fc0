/*
 * Sends a stored document as a file download. After OnInit's login and permission checks, the
 * request's Sid picks a FlowPath row whose DocSid selects the FlowDoc title and binary content,
 * which is copied to the response in 10 KB chunks.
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
public partial class Documents_FormMng_Getdc4 : ParentPage
{
   



    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            GetDocContent(Request["Sid"].ToString());
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void GetDocContent(string Sid)
    {

        string sql = "";

        // The subquery maps the FlowPath Sid to its DocSid.
        sql = "select Title,Content from FlowDoc where Sid=(select DocSid from FlowPath where Sid=@Sid)";
        SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, new SqlParameter("@Sid", Sid));
        dr.Read();

        // The title becomes the download filename.
        string fn = dr.GetValue(0).ToString();

        Response.AddHeader("Content-Disposition", "attachment; filename=" + fn);

        byte[] outByte = new byte[10240];

        // A null buffer makes GetBytes return the column's total length, which bounds the loop.
        long retval = dr.GetBytes(1, 0, null, 0, 0);
        long startIndex = 0;

        while (startIndex < retval)
        {
            // For a 25,000-byte document, the reads return 10240, 10240 and 4520 bytes.
            long read = dr.GetBytes(1, startIndex, outByte, 0, 10240);
            if (read <= 0)
            {
                break;
            }
            startIndex += read;

            Response.OutputStream.Write(outByte, 0, (int)read);
        }
        dr.Close();

    }
}
