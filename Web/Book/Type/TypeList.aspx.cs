/*
 * Shows all book types in a paged grid. On a first, non-postback request carrying a Sid value, it
 * deletes that type and then binds the list. OnInit sets a module code and runs the login and
 * permission checks before base initialisation. Paging and the new-type button only rebind or
 * redirect.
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


public partial class Book_Type_TypeList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        int v_Sid;
        if (!Page.IsPostBack)
        {
            // Deletion runs only on a first request, and Convert.ToInt32 throws if Sid is not
            // numeric.
            if (Request["Sid"] != null)
            {
                v_Sid = Convert.ToInt32(Request["Sid"]);
                BooktypeBLL booktypebll = new BooktypeBLL(Page);
                // Close and Dispose run only when Delete returns true, and a false result shows no
                // message.
                if (booktypebll.Delete(v_Sid))
                {
                    booktypebll.Close();
                    booktypebll.Dispose();
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindCat();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "009002002";
        CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
    public void BindCat()
    {
        BooktypeBLL cat = new BooktypeBLL(Page);
        DataTable ds = cat.GetList();
        GridView1.DataSource = ds;
        GridView1.DataBind();
        cat.Close();
        cat.Dispose();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting PageIndex alone leaves the grid without data, so BindCat reloads the list at the
        // new page.
        GridView1.PageIndex = e.NewPageIndex;
       
        BindCat();
    }
    protected void bnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect("TypePub.aspx");
    }
}
