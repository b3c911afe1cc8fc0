/*
 * Records a book's return: saving writes the posted date into BackDate of the BookLend row matched
 * by the request's Sid, then alerts and redirects to BookOpeList.aspx. Login and permission checks
 * run in OnInit before the page loads.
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


public partial class Book_Info_BookBack : ParentPage
{
    public String TDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // When Check() returns false, the save postback is cancelled.
        bnSave.Attributes.Add("onclick", "return Check()");
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Both checks run before base.OnInit raises the Init event.
        CheckLogin(true);
        CheckPerm();

        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        string sSql = "";

        sSql = "update BookLend set BackDate=@BackDate where Sid=@Sid";
        // If the txTDate field or Sid is absent, ToString throws before the query runs.
        SqlParameter[] parms = new SqlParameter[]
        {
            new SqlParameter("@BackDate", Request.Form["txTDate"].ToString()),
            new SqlParameter("@Sid", Request["Sid"].ToString())
        };
        // Only exactly one updated row shows the alert and redirect, while zero rows gives no
        // feedback.
        if (SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sSql, parms).Equals(1))
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');window.location='BookOpeList.aspx';</script>");
        }
    }
}
