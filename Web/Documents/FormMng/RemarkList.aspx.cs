/*
 * Lists the non-empty comments stored in FlowPath for one document: on first load the DocSid query
 * value is bound to GridView1, and each row's first cell is then replaced by an employee name.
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
using DallaVan.BLL;

public partial class Documents_FormMng_RemarkList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack && Request["DocSid"] != null)
        {
            BindRemark(Request["DocSid"].ToString());
        }
    }

    public void BindRemark(string DocSid)
    {
        long docId;
        // A non-numeric DocSid leaves the grid unbound, and only the parsed number is concatenated
        // into the query.
        if (!long.TryParse(DocSid, out docId))
        {
            return;
        }
        string strSql = "";
        strSql = "select * from FlowPath where DocSid=" + docId + " and Comment <>''";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows are converted.
        if (e.Row.RowIndex > -1)
        {
            e.Row.Cells[0].Text = GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[0].Text),2);
        }
    }
}
