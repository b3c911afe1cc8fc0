/*
 * Sends a stored form as a file download. The form is the one linked to the flow whose Sid comes
 * in the request, its Name column becomes the attachment filename, and its binary Des column is
 * copied to the response. OnInit runs the login and permission checks before Page_Load.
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

public partial class Documents_FormMng_Getdc3 : ParentPage
{
    public void GetFormContent(string FlowSid)
    {
        string sqlstr = "";
        sqlstr = "select Name,Des from FormD where Sid=(select FormSid from Flow where Sid=@FlowSid)";

        System.Data.SqlClient.SqlDataReader myDataReader = DallaVan.BLL.SqlHelper.ExecuteReader(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlstr, new System.Data.SqlClient.SqlParameter("@FlowSid", FlowSid));
        myDataReader.Read();

        string SN = myDataReader.GetValue(0).ToString();
        Response.AddHeader("Content-Disposition", "attachment; filename=" + SN);
        byte[] btBufferContent = new byte[10240];
        // A null buffer makes GetBytes return the column's total length. The loop copies until
        // dataIndex reaches it, so 25000 bytes go out as 10240, 10240 and 4520.
        long byteRead = myDataReader.GetBytes(1, 0, null, 0, 0), dataIndex = 0;

        while (dataIndex < byteRead)
        {
            long chunkRead = myDataReader.GetBytes(1, dataIndex, btBufferContent, 0, 10240);
            dataIndex += chunkRead;
            Response.OutputStream.Write(btBufferContent, 0, (int)chunkRead);
        }
        myDataReader.Close();
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without Sid nothing is written.
        if (Request["Sid"] != null)
        {
            GetFormContent(Request["Sid"].ToString());
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
}
