/*
 * Edits a single type name: on first load it fills the text box from the record named by the Sid
 * request value, and on save it inserts a new record when Sid is absent or updates that record
 * when it is present. Both saves call stored procedures directly through SqlHelper and, on
 * success, alert and redirect to TypeList.aspx.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.Model;
using DallaVan.BLL;
public class NetDisk_Type_TypePub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.TextBox txName;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected System.Web.UI.WebControls.Button bnSave;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
 
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request fills the box; on postback the user's edited text must survive
        // for bnSave_Click to read it.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                // Convert.ToInt32 throws FormatException for a non-numeric Sid.
                int Sid = Convert.ToInt32(Request["Sid"]);

                NdtypeBLL  ndtypebLL = new NdtypeBLL(Page);
                Ndtype ndtype = ndtypebLL.Get(Sid);
                this.txName.Text = ndtype.Name;
                ndtypebLL.Close();
                ndtypebLL.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code and the login and permission calls run before base.OnInit, so they
        // happen ahead of Page_Load and any click handler.
        this.m_ModuleCode = "005100001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
 
    protected void bnSave_Click(object sender, EventArgs e)
    {
        if (Request["Sid"] == null)
        {
            SqlParameter spResultCount = new SqlParameter("@pi_Result", SqlDbType.BigInt);
            spResultCount.Direction = ParameterDirection.Output;
            // Size -1 lets the output message be of unbounded length.
            SqlParameter spMessage = new SqlParameter("@ps_Message", "");
            spMessage.Direction = ParameterDirection.Output;
            spMessage.Size = -1;

            SqlParameter[] sc = { new SqlParameter("@ps_Name", this.txName.Text),
                                    spResultCount,
                                   spMessage 
                                };

            SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "InsertNdType", sc);
            // Success means the output @pi_Result reads as the text "1"; for example, a BigInt 1
            // becomes "1". Any other result leaves the page as it is, with no message.
            if (spResultCount.Value.ToString().Trim().Equals("1"))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('"+"保存成功!"+"');window.location='TypeList.aspx';</script>");
                return;
            }
        }
        else
        {
            SqlParameter[] sc ={new SqlParameter("@pi_Sid",int.Parse(Request["Sid"])),
                                new SqlParameter("@ps_Name", this.txName.Text)
                                
                                };
            int count = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "EditNdType", sc);
            // ExecuteNonQuery returns the affected row count, so one updated row gives count 1 and
            // the success alert; a count of 0 shows nothing.
            if (count >= 1)
            {
                //操作更新成功，提交到相应的页面中去
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('" + "保存成功!" + "');window.location='TypeList.aspx';</script>");
            }
        }
    }
}
