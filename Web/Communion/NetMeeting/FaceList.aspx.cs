/*
 * Lists the Netaction rows of type 2 in a paged grid and, on first load, deletes the row named by
 * the Sid query value. The new button leads to FacePub.aspx. Access needs module 003003006 in the
 * user's permission list.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class Communion_NetMeeting_FaceList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                NetactionBLL bll = new NetactionBLL(Page);
                // The delete result is stored before Close and Dispose, so the alert can follow
                // after the connection has been released.
                bool ok = bll.Delete(Convert.ToInt32(Request["Sid"]));
                bll.Close();
                bll.Dispose();
                if (ok)
                {
                    ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindFace();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "003003006";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindFace()
    {
        NetactionBLL bll = new NetactionBLL(Page);
        // Only type 2 rows are listed, and the same filter applies on every rebind after paging.
        bll.QueryType(2);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindFace();
    }

    protected void bnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect("FacePub.aspx");
    }
}
