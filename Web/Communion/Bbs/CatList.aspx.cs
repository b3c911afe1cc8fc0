/*
 * Lists Bbscatalog rows in a paged grid and, on first load, deletes the row named by the Sid query
 * value. It shows an alert only when the delete reports success. Access needs module 003001004 in
 * the user's permission list. The new button leads to CatPub.aspx.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Communion_Bbs_CatList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                BbscatalogBLL bll = new BbscatalogBLL(Page);
                // The result is kept before Close and Dispose, so the connection is released
                // whether or not the delete succeeded.
                bool ok = bll.Delete(Convert.ToInt32(Request["Sid"]));
                bll.Close();
                bll.Dispose();
                if (ok)
                {
                    ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            // Binding after the delete keeps the removed row out of the grid.
            BindCat();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "003001004";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindCat()
    {
        BbscatalogBLL bll = new BbscatalogBLL(Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindCat();
    }

    protected void bnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect("CatPub.aspx");
    }
}
