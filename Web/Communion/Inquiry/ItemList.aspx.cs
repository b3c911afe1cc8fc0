/*
 * Lists items for the InfoSid in the query string in a paged grid, after OnInit checks login and
 * permission. A request carrying del first deletes the item named by Sid through a stored
 * procedure. The add button redirects to the publish page with the same InfoSid.
 */
using System;
using System.Data;
using System.Configuration;



using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using System.Data.SqlClient;

public partial class Communion_Inquiry_ItemList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The delete runs on any request with del, postback or not, and before the list is bound.
        if (Request["del"] != null)
        {
            String cid = Request["Sid"].ToString();
            SqlParameter[] sparams = { new SqlParameter("@Sid", cid) };
            int result = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelVItem", sparams);
            // Any nonnegative affected-row count is taken as success.
            if (result >= 0)
            {
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
            }

        }
        if (!Page.IsPostBack)
        {
            // A missing InfoSid converts to 0, not -1, so the filter in BindItemList still
            // applies.
            BindItemList(Convert.ToInt32(Request["InfoSid"]));
        }


    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    public void BindItemList(int InfoSid)
    {
        VitemBLL Items = new VitemBLL(this.Page);
        // With -1 all items are listed; any other value narrows the query before GetList.
        if (InfoSid != -1)
        {
            Items.QueryInfoSid(InfoSid);
        }
        DataTable datable = Items.GetList();
        this.GridView1.DataSource = datable;
        this.GridView1.DataBind();
        Items.Close();
        Items.Dispose();

    }
    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        this.GridView1.PageIndex = e.NewPageIndex;
        // The grid must be rebound because its data source is not kept across postbacks.
        BindItemList(Convert.ToInt32(Request["InfoSid"]));
    }
    protected void bnAdd_Click(object sender, EventArgs e)
    {
        Response.Redirect("ItemPub.aspx?InfoSid=" + Request["InfoSid"].ToString());

    }


}
