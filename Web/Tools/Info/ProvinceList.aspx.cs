/*
 * Fills a public DataTable with each distinct province name from ToolsCity when the page loads;
 * OnInit sets the module code, then runs the base login and permission checks.
 */
using System;
using System.Configuration;
using System.Data;
using DallaVan.BLL;

public partial class Tools_Info_ProvinceList : ParentPage
{
    public DataTable dtProvince = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        dtProvince = GetProvinceList();
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "012001001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    public DataTable GetProvinceList()
    {
        string strSql = "";
        // GROUP BY without an aggregate returns one row per distinct ProvinceName, in no
        // guaranteed order.
        strSql = "select ProvinceName from ToolsCity group by ProvinceName";
        return SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
    }
}
