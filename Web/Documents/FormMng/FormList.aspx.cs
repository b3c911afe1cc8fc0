/*
 * Lists forms in a grid, filtered by form type. On the first request it fills the type drop-down,
 * deletes the FormD row whose Sid arrives in the query string, and then binds every form with type
 * -1. Paging and the query button rebind the grid with the type selected in the drop-down. OnInit
 * sets the module code and checks login and permission before base initialisation.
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
using DallaVan.BLL;
using DallaVan.Lib;

public partial class Documents_FormMng_FormList : ParentPage
{
    /// <summary>
    /// Only BindThings sets this, so it stays 0 on any postback that does not rebind the grid.
    /// </summary>
    public int RecordCount = 0;


    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindTypes();
            if (Request["Sid"] != null)
            {
                string Sid = Request["Sid"].ToString();
                string sqlDelete = "";
                sqlDelete = "delete from FormD where Sid=@Sid";
                SqlParameter[] deleteParameters = new SqlParameter[]{
                   new SqlParameter("@Sid",Sid)
                   };

                // The alert shows only when exactly one row is deleted; zero rows gives no
                // message.
                if (SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"],
                    CommandType.Text, sqlDelete, deleteParameters).Equals(1))
                {
                    ClientScript.RegisterStartupScript(base.GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            // The first load passes -1, not the drop-down's value; GetFormList decides what -1
            // returns.
            BindThings(-1);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "002008003";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public void BindTypes()
    {
        FormtypeBLL cm = new FormtypeBLL(Page);
        DataTable dt;
        dt = cm.GetList();
        // The DataTable is already filled in memory, so closing the BLL before binding is fine.
        cm.Close();
        cm.Dispose();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();

    }
    public void BindThings(int TypeSid)
    {
        SqlParameter[] parameters = new SqlParameter[]{
           new SqlParameter("@TypeSid",TypeSid)
           };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"],
            CommandType.StoredProcedure, "GetFormList", parameters).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The grid is rebound on each page change so the selected type filter is kept;
        // Convert.ToInt32 throws if the selected value is not an integer.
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
