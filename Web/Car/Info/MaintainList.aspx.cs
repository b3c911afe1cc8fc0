/*
 * Shows maintenance records in a grid, newest Sid first. When the page is first requested with a
 * Sid value, it deletes that record before binding and shows an alert if the delete succeeds.
 * During row binding, the ids in the first two cells are replaced by names, and so is the
 * semicolon-separated id list in the third.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DallaVan.BLL;

public partial class Car_Info_MaintainList : ParentPage
{
    /// <summary>
    /// Number of rows in the last table bound by BindCat, counting every fetched row and not only
    /// the current grid page.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (this.Page.IsPostBack == false)
        {
            // Any first request carrying Sid triggers a delete; Convert.ToInt32 throws if the
            // value is not numeric.
            if (Request["Sid"] != null)
            {
                int fSid = Convert.ToInt32(Request["Sid"]);
                CarmaintenBLL fBll = new CarmaintenBLL(this.Page);
                if (fBll.Delete(fSid))
                {

                    fBll.Close(); fBll.Dispose();
                    this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }

            // Binding after the delete keeps the removed record out of the grid.
            BindCat();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code must be set before CheckLogin and CheckPerm run, and both run before
        // base.OnInit.
        m_ModuleCode = "008002002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindCat()
    {
        CarmaintenBLL fBll = new CarmaintenBLL(this.Page);
        fBll.Order = " Sid desc";
        DataTable fTable = fBll.GetList();
        GridView1.DataSource = fTable;
        GridView1.DataBind();
        fBll.Close(); fBll.Dispose();
        RecordCount = fTable.Rows.Count;
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // Changing PageIndex alone does not refill the grid, so the data is fetched and bound
        // again.
        BindCat();

    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows are converted.
        if (e.Row.RowIndex > -1)
        {
            string carname = GetCarName(Convert.ToInt32(e.Row.Cells[0].Text));
            string Carmtype = GetCarmtypeName(Convert.ToInt32(e.Row.Cells[1].Text));
            string tuserarr = e.Row.Cells[2].Text;
            e.Row.Cells[0].Text = carname;
            e.Row.Cells[1].Text = Carmtype;
            // An empty field is rendered as "&nbsp;".
            if (tuserarr.Length > 0 && tuserarr != "&nbsp;")
            {
                // Drops the final character before splitting, e.g. "3;7;" becomes "3;7", then
                // ["3","7"], then "name3;name7".
                tuserarr = tuserarr.Substring(0, tuserarr.Length - 1);
                string[] temparr = tuserarr.Split(';');
                string tuser = "";
                foreach (string s in temparr)
                {
                    tuser = tuser + GetEmployeeName(0, Convert.ToInt32(s), 2) + ";";
                }
                if (tuser.Length > 0)
                {
                    tuser = tuser.Substring(0, tuser.Length - 1);
                }
                e.Row.Cells[2].Text = tuser;
            }
        }
    }
}
