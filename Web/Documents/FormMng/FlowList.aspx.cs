/*
 * Lists workflow records in a grid that can be filtered by type. On first load it fills the type
 * drop-down, deletes the flow named by a Sid query value through the DeleteFlow stored procedure
 * if one is given, and then binds every internal flow. Paging and the query button rebind the grid
 * using the selected type. RecordCount holds the row count of the last bind.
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
public partial class Documents_FormMng_FlowList : ParentPage
{
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindTypes();
            if (Request["Sid"] != null)
            {
                string Sid = Request["Sid"].ToString();
                SqlParameter[] parameters = { new SqlParameter("@Sid", Sid) };
                int i = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DeleteFlow", parameters);
                // The alert appears only when the procedure reports at least one affected row.
                if (i >= 1)
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            // A value of -1 skips the type filter. This runs after the delete so that the grid no
            // longer shows the removed flow.
            BindThings(-1);
          
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002008009";
        // The module code is set first, then both checks run, all before base.OnInit, so they come
        // ahead of Page_Load.
        CheckLogin(true); CheckPerm();
        base.OnInit(e);
    }

    //绑定种类
    public void BindTypes()
    {
        FlowtypeBLL flsort = new FlowtypeBLL(Page);
        DataTable dtsort = flsort.GetList();
        flsort.Close();
        flsort.Dispose();
        dlType.DataSource = dtsort;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }
    //绑定流程信息
    public void BindThings(int TypeSid)
    {
        FlowBLL flow = new FlowBLL(Page);

        //查询分类Id
        if (TypeSid != -1)
            flow.QueryTypeSid(TypeSid);
        //查询内部流程
        flow.QueryIsFix(1);

        DataTable dt = flow.GetList();

        flow.Close();
        flow.Dispose();

        GridView1.DataSource = dt;
        GridView1.DataBind();

        // This counts every row in the unpaged table, not only the rows on the current grid page.
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The grid is bound again because its data source is not kept across postbacks, and the
        // same type filter is used as for a query.
        BindThings(Convert.ToInt32(dlType.SelectedValue));
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindThings(Convert.ToInt32(dlType.SelectedValue));
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
}
