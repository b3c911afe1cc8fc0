/*
 * Lists the AddresslistBLL rows for the current m_UserSid in GridView1 after OnInit's login and
 * permission checks; rows are bound on the first request only.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class DeskTop_AddressList_InfoList : ParentPage
{
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001010003";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindList();
        }
    }

    public void BindList()
    {
        AddresslistBLL bll = new AddresslistBLL(Page);
        bll.QueryUserSid(Convert.ToInt32(m_UserSid));
        GridView1.DataSource = bll.GetList();
        GridView1.DataBind();
        bll.Close();
        bll.Dispose();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Setting PageIndex alone shows nothing new: BindList must run again, since Page_Load
        // binds only on the first request.
        GridView1.PageIndex = e.NewPageIndex;
        BindList();
    }
}
