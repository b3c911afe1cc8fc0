/*
 * Runs login and permission checks during page init, then fills GridView1 with the current user's
 * rows from the GetPassFlowDoc stored procedure, showing an employee name in place of the third
 * cell's number.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Documents_FormMng_MyPassList : ParentPage
{
    public int RecordCount;

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002004";

        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request binds; paging rebinds through its own handler.
        if (!Page.IsPostBack)
        {
            BindCat();
        }
    }
    
    public void BindCat()
    {
        DataTable dt;
        System.Data.SqlClient.SqlParameter[] spArr = new System.Data.SqlClient.SqlParameter[1];
        spArr[0] = new System.Data.SqlClient.SqlParameter("@UserSid", m_UserSid);
        dt = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetPassFlowDoc", spArr).Tables[0];

        GridView1.DataSource = dt;
        GridView1.DataBind();

        // Counts every returned row, not only those on the visible page.
        RecordCount = dt.Rows.Count;
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // Rebinding re-runs the stored procedure so the new page index takes effect.
        BindCat();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows are converted; non-numeric
        // cell text makes Convert.ToInt32 throw.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[2].Text = GetEmployeeName(0, 
                Convert.ToInt32(e.Row.Cells[2].Text), 2);
        }
    }
}
