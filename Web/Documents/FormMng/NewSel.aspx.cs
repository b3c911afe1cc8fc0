/*
 * Lets a logged-in user pick a flow type, then a flow, view that flow's steps in a paged grid, and
 * start a new application for it. On first load the type list is bound and the step grid is bound
 * with -1 as the flow id. Choosing a type fills the flow list from a stored procedure, and the
 * query button and paging rebind the steps for the selected flow. Starting a new application
 * redirects with the flow id in the query string, or shows an alert when no flow is selected.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class Documents_FormMng_NewSel : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!this.Page.IsPostBack)
        {
            BindTypes();
            BindFlowStep(-1);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002001";

        base.CheckLogin(true);
        base.CheckPerm();
         
        base.OnInit(e);
    }

    public void BindTypes()
    {
        FlowtypeBLL flowtypeBll = new FlowtypeBLL(this.Page);
        DataTable flowTable = flowtypeBll.GetList();

        // The business object is released before binding; only the returned table is used
        // afterwards.
        flowtypeBll.Close();
        flowtypeBll.Dispose();

        dlType.DataSource = flowTable;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }

    public void BindFlowList(int TypeSid)
    {
        dlFlow.Items.Clear();

        SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@UserSid", m_UserSid),
                new SqlParameter("@TypeSid", TypeSid)
            };

        DataSet ds = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetFlowList", parameters);

        // The procedure's first two result sets are merged so both feed one drop-down; with fewer
        // than two sets, Tables[1] throws.
        DataTable table = ds.Tables[0];
        DataTable table1 = ds.Tables[1];

        //合并表
        table.Merge(table1);

        dlFlow.DataSource = table;
        dlFlow.DataTextField = "Name";
        dlFlow.DataValueField = "Sid";
        dlFlow.DataBind();
    }

    public void BindFlowStep(int FlowSid)
    {
        FlowstepBLL flowStepBll = new FlowstepBLL(this.Page);
        flowStepBll.QueryFlowSid(FlowSid);
        DataTable dtFlowStep = flowStepBll.GetList();
        flowStepBll.Close();
        flowStepBll.Dispose();

        GridView1.DataSource = dtFlowStep;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // An empty selection, such as a type with no flows, falls back to -1, the id used on first
        // load.
        if (dlFlow.SelectedValue != "")
            BindFlowStep(Convert.ToInt32(dlFlow.SelectedValue));
        else
            BindFlowStep(-1);
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        if (dlFlow.SelectedValue != "")
            BindFlowStep(Convert.ToInt32(dlFlow.SelectedValue));
        else
            BindFlowStep(-1);
    }
    protected void bnNew_Click(object sender, EventArgs e)
    {
        if (dlFlow.SelectedValue != "")
            Response.Redirect("NewApply.aspx?Flow=" + dlFlow.SelectedValue);
        else
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请选择流程!');</script>");
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows get their numeric action id
        // in cell 1 replaced by text from GetStepAction.
        if (e.Row.RowIndex > -1)
        {
            string actSid = e.Row.Cells[1].Text;
            e.Row.Cells[1].Text = GetStepAction(Convert.ToInt32(actSid));
        }
    }
    protected void dlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the flow list is refilled; the grid keeps its old steps until the query button is
        // pressed.
        BindFlowList(Convert.ToInt32(dlType.SelectedValue));
    }
}
