/*
 * Sends a document stored in the FlowDoc table to the browser as a file download, chosen by the
 * Sid request value, after OnInit has checked login and permissions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.BLL;
using System.Configuration;

public class Documents_FormMng_Getdc2 : ParentPage
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            GetDocContent(Request["Sid"].ToString());
        }
    }
    /// <summary>
    /// Runs before Page_Load, so the checks happen before any document is read.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    public void GetDocContent(string Sid)
    {
        string Myselect = "";
        Myselect = "select Title,Content from FlowDoc where Sid=@Sid";
        SqlParameter sidParam = new SqlParameter("@Sid", (object)Sid ?? DBNull.Value);
        SqlDataReader dr = SqlHelper.ExecuteReader(ConfigurationManager.AppSettings["SQLConnString"], System.Data.CommandType.Text, Myselect, sidParam);
        dr.Read();
        string s1 = dr.GetValue(0).ToString();
        Response.Clear();
        Response.AddHeader("Content-Disposition", "attachment; filename=" + s1);
        byte[] outbyte = new byte[1024 * 10];
        long startIndex = 0;
        long retval;
        // A null buffer makes GetBytes return the total length of Content without copying
        // anything.
        retval = dr.GetBytes(1, 0, null, 0, 0);
        while (startIndex < retval)
        {
            // Copies at most 10 KB per pass; for example, 25,000 bytes take reads of 10240, 10240
            // and 4520.
            long read = dr.GetBytes(1, startIndex, outbyte, 0, 1024 * 10);
            startIndex += read;
            Response.OutputStream.Write(outbyte, 0, (int)read);
        }
        dr.Close();
        // Ending here stops page markup from being appended after the file bytes.
        Response.End();
    }

    public Documents_FormMng_Getdc2()
    {
    }
}
