/*
 * Lists the active surveys sent to the logged-in user, with optional filters for survey type and
 * title. OnInit sets the module code and checks login and permission before Page_Load runs. The
 * first load fills the type dropdown and an unfiltered list. Query and paging rebind the list from
 * the current dropdown and title box.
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
using System.Data.SqlClient;

public partial class Communion_Inquiry_VoteList : ParentPage
{
    /// <summary>
    /// Row count from the last BindInfoList call.
    /// </summary>
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {


        if (!Page.IsPostBack)
        {

            BindTypeList();


            BindInfoList(-1, "", m_UserSid);

        }
    }


    /// <summary>
    /// 页面初始化
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before the login and permission checks run.
        m_ModuleCode = "003002001";
        CheckLogin(true);
        CheckPerm();



        base.OnInit(e);
    }


    /// <summary>
    /// 绑定调查类型
    /// </summary>
    public void BindTypeList()
    {
        VtypeBLL TypeModel = new VtypeBLL(Page);
        dlType.DataSource = TypeModel.GetList();
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
        ((DallaVan.Lib.CommonBaseBusiness)TypeModel).Close();
        TypeModel.Dispose();
    }

    /// <summary>
    /// 查询调查主题
    /// </summary>
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindInfoList(Convert.ToInt32(dlType.SelectedValue), txTitle.Text, m_UserSid);
    }


    /// <summary>
    ///  绑定调查列表
    /// </summary>
    /// <param name="TypeSid"></param>
    /// <param name="Name"></param>
    /// <param name="UserSid"></param>
    public void BindInfoList(int TypeSid, string Name, string UserSid)
    {
        VinfoBLL VinfoModel = new VinfoBLL(Page);


        VinfoModel.QueryIsActive(1);

        // Wraps the sid in semicolons, so sid 12 becomes ";12;".
        VinfoModel.QuerySendTo(";" + UserSid + ";");

        // -1 means no type filter, as on first load.
        if (TypeSid != -1)
        {
            VinfoModel.QueryTypeSid(TypeSid);
        }

        // An empty title skips the name filter.
        if (Name != "")
        {
            VinfoModel.QueryName(Name);
        }


        DataTable Dt = VinfoModel.GetList();
        GridView1.DataSource = Dt;
        GridView1.DataBind();
        // Counts every returned row, not only the current page.
        RecordCount = Dt.Rows.Count;
        ((DallaVan.Lib.CommonBaseBusiness)VinfoModel).Close();
        VinfoModel.Dispose();
    }


    /// <summary>
    /// 分页事件
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;

        // Rebinding with the current type and title keeps the filters across page changes.
        BindInfoList(Convert.ToInt32(dlType.SelectedValue), txTitle.Text, m_UserSid);
    }
}
