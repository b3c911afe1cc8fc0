/*
 * Lists flow actions in GridView1 and lets the user delete one or page through them. OnInit runs
 * the login and permission checks for the module before base init, and BindCat reloads the full
 * list on first load and after each delete or page change.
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

public partial class Documents_FormMng_FlActionList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {         
        // Postbacks keep the grid in view state, and the delete and paging handlers rebind it
        // themselves.
        if (!Page.IsPostBack)
        {            
            BindCat();
        }
       
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002008007";
        base.CheckLogin(true);
        base.CheckPerm();
        if (Session != null)
        {
            // Ties view state to this session, so view state posted from another session fails
            // validation.
            ViewStateUserKey = Session.SessionID;
        }
        base.OnInit(e);
    }
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "Del")
        {
            // A non-numeric command argument throws here.
            int TemplateID = Convert.ToInt32(e.CommandArgument.ToString());
            FlowactionBLL flBLL = new FlowactionBLL(Page);
            if (flBLL.Delete(TemplateID))
            {
                flBLL.Close();
                flBLL.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
            }
            BindCat();
        }
    }
    public void BindCat()
    {
        FlowactionBLL fl = new FlowactionBLL(Page);
         DataTable otb=fl.GetList();
         GridView1.DataSource = otb;
         GridView1.DataBind();
         fl.Close();
         fl.Dispose();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting PageIndex alone does not refresh the rows, so BindCat rebinds the data.
        GridView1.PageIndex = e.NewPageIndex; 
        BindCat();
    }
    
}
