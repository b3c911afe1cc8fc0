/*
 * Shows the cities stored for a province named in the query string, copying that name into
 * TextBox1 so grid paging can rerun the same query and rebind GridView1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Tools_Info_CityList :ParentPage
{
   
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without the parameter, no query runs and the grid stays unbound.
        if (Request.QueryString["ProvinceName"] != null)
        {
            TextBox1.Text = Request.QueryString["ProvinceName"].ToString();
            GetCityList(TextBox1.Text);
        } 
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks run.
        m_ModuleCode = "012001001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    public void GetCityList(string ProvinceName)
    {
        string sql = "";
        sql = "select * from ToolsCity where ProvinceName=@ProvinceName";
        // The province name goes in as a SQL parameter, and only the first result table is bound.
        DataTable dt = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, new SqlParameter("@ProvinceName", ProvinceName)).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();    
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The page index is set before rebinding so the refreshed grid shows the new page.
        GridView1.PageIndex = e.NewPageIndex;
        GetCityList(TextBox1.Text);
    }
}
