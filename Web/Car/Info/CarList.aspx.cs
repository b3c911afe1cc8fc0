/*
 * Code-behind for the car list. It loads car types into the filter dropdown and cars into the
 * paged grid, and on a first request carrying a Sid parameter it deletes that car first. Every
 * rebind goes through BindThings, which also sets RecordCount for rendering.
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
using System.Data.OleDb;
using DallaVan.Lib;

using System.Web.SessionState;

public class Car_Info_CarList : ParentPage, IRequiresSessionState
{
    protected HtmlHead Head1;
    protected DropDownList dlType;
    protected Button bnQuery;
    protected GridView GridView1;
    protected HtmlForm form1;
    public int RecordCount;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// A non-numeric Sid makes Convert.ToInt32 throw. The alert is registered only when Delete
    /// returns true, and the list is bound unfiltered afterwards either way.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
           BindTypes();
           //删除操作
            if (Request["Sid"] != null)
            {
                int Sid = Convert.ToInt32(Request["Sid"]);
                CarBLL dal = new CarBLL(Page);
             
                if (dal.Delete(Sid))
                {
                    ((CommonBaseBusiness)dal).Close();
                    dal.Dispose();
                    Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindThings(-1);
        }
   }
     /// <summary>
     /// The module code is assigned before the login and permission checks run, and base.OnInit
     /// runs after both.
     /// </summary>
     protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "008004002";    //模块编码
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }


    public void BindTypes()
    {
         CartypeBLL typelogic = new CartypeBLL(Page);
         DataTable dt= typelogic.GetList();
         dlType.DataSource = dt;
         dlType.DataTextField = "Name";
         dlType.DataValueField = "Sid";
         dlType.DataBind();
  

    }

    /// <summary>
    /// A TypeSid of -1 skips QueryTypeSid and lists every car. RecordCount holds the full row
    /// count, not the count on the current page.
    /// </summary>
    public void BindThings(int TypeSid)
    {
        CarBLL dal = new CarBLL(Page);
         
        if (TypeSid != -1)
        {
            dal.QueryTypeSid(TypeSid);
        }
        DataTable dt = dal.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        ((CommonBaseBusiness)dal).Close();
        dal.Dispose();
        RecordCount = dt.Rows.Count;
    }

    /// <summary>
    /// PageIndex is set before rebinding, so the new page is shown with the currently selected
    /// filter.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
         BindThings(Convert.ToInt32(this.dlType.SelectedValue));
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindThings(Convert.ToInt32(this.dlType.SelectedValue));
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
}
