/*
 * Lists office supply items in a grid, with a filter by item type, and highlights items whose
 * stock is outside their limits. On first load it fills the type dropdown, deletes the item whose
 * Sid is given in the request if there is one, and then shows all items. Query clicks and page
 * changes rebind the grid with the type currently selected. OnInit sets the module code before the
 * login and permission checks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DallaVan.BLL;
using DallaVan.Lib;

public class OfficeThing_Thing_InfoList : ParentPage
{
    protected DropDownList dlType;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;

    /// <summary>
    /// Set to the row count of the most recent bind so the page markup can show it.
    /// </summary>
    public int RecordCount = 0;

    protected void Page_Load(object sender, EventArgs e)
    {

        if (!this.Page.IsPostBack)
        {
            //绑定用品类型
            BindTypes();

            if (Request["Sid"] != null)
            {
                int Sid = System.Convert.ToInt32(Request["Sid"]);
                OcthingsBLL octhingsbll = new OcthingsBLL(this.Page);
                if (octhingsbll.Delete(Sid))
                {
                    octhingsbll.Close();
                    octhingsbll.Dispose();
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }

            // -1 skips the type filter, so first load lists every item.
            BindThings(-1);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "007003002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    //绑定用品类型
    public void BindTypes()
    {
        OcthingstypeBLL octhingtbll = new OcthingstypeBLL(this.Page);
        DataTable dt = octhingtbll.GetList();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();

    }
    //绑定用品信息
    public void BindThings(int TypeSid)
    {
        OcthingsBLL octhingsbll = new OcthingsBLL(this.Page);
        if (TypeSid != -1)
        {
            // The filter is set before GetList so that it narrows the returned rows.
            octhingsbll.QueryTypeSid(TypeSid);
        }
        DataTable dt = octhingsbll.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        octhingsbll.Close();
        octhingsbll.Dispose();
        RecordCount = dt.Rows.Count;
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The new page index is set before rebinding, and passing the selected type keeps the
        // filter in place.
        BindThings(System.Convert.ToInt32(dlType.SelectedValue));
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindThings(System.Convert.ToInt32(dlType.SelectedValue));
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have index -1, so only data rows are parsed as numbers.
        if (e.Row.RowIndex > -1)
        {
            //定义正常库存值
            float num = System.Convert.ToSingle(e.Row.Cells[2].Text);
            float upperlimit = System.Convert.ToSingle(e.Row.Cells[3].Text);
            float lowerlimit = System.Convert.ToSingle(e.Row.Cells[4].Text);

            // Cells 2 to 4 hold stock, upper limit and lower limit. For example, stock 3 with an
            // upper limit of 10 and a lower limit of 5 is below the lower limit, so its stock cell
            // is shown bold in colour.
            if (num > upperlimit || num < lowerlimit)
            {
                e.Row.Cells[2].Text = "<font color='ff000'><b>" + num + "</b></font>";
            }
        }
    }
}
