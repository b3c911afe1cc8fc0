/*
 * Lists the current user's flows whose IsFix is 0 in GridView1. When the first request carries
 * Sid, the stored procedure DeleteFlow runs with that value before binding, so the list is read
 * after the delete.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Documents_FormMng_FlowPList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                SqlParameter[] parameters = { new SqlParameter("@Sid", Request["Sid"]) };
                // The alert shows only when at least one row is reported affected; otherwise the
                // page gives no message.
                if (SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DeleteFlow", parameters) >= 1)
                {
                    ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindFlows();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002006";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    //绑定个人流程
    public void BindFlows()
    {
        FlowBLL flow = new FlowBLL(Page);
        flow.QueryUserSid(Convert.ToInt32(m_UserSid));
        // FlowPub saves its flows with IsFix 1, while this list asks for 0.
        flow.QueryIsFix(0);
        DataTable dt = flow.GetList();
        flow.Close();
        flow.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindFlows();
    }
}
