/*
 * Prepares the form publish page: on first load it copies the TypeSid query value into txType and,
 * when Sid is given, looks up that record's Name in FormD for txName. OnInit sets the module code
 * and runs the login and permission checks before base initialisation.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public class Documents_FormMng_FormPub : ParentPage
{
    #region 控件声明

    protected System.Web.UI.WebControls.TextBox txName;
    protected System.Web.UI.WebControls.TextBox txType;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Fills the boxes only on the first request, so postbacks keep whatever the user has
        // edited.
        if (!this.Page.IsPostBack)
        {
            if (Request["TypeSid"] != null)
            {
                txType.Text = Request["TypeSid"].ToString();
            }
            
            if (Request["Sid"]!=null)
            {
                string sid=Request["Sid"].ToString();
                string s="";
                s="select Name from FormD where Sid=@Sid";
                DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"],CommandType.Text, s, new SqlParameter("@Sid", sid)).Tables[0];
                // If no row matches the Sid, txName stays unchanged.
                if (dt.Rows.Count>0)
                {
                    txName.Text=dt.Rows[0]["Name"].ToString();
                                                      
                }
            }   
            
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // Set before CheckLogin and CheckPerm run, and all of it happens ahead of base.OnInit.
        m_ModuleCode = "002008003";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
