/*
 * Lists the logged-in user's address groups in a grid, and on a first request carrying a Sid query
 * value it deletes that group if it belongs to the user. OnInit sets the module code and runs the
 * login and permission checks before base initialisation. Paging rebinds from the same per-user
 * query, and the new button redirects to the publishing page.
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

public partial class DeskTop_AddressList_GroupMng : ParentPage
{

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001010001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            //为null的时候表示从分组对话框进入,
            //不为null的时候表示从对话框删除分组
            if (Request["Sid"] != null)
            {
                int sid = Convert.ToInt32(Request["Sid"]);
                // Deletion happens only when the Sid appears among this user's own groups; any
                // other Sid is ignored without a message.
                if (IsUserGroup(sid, Convert.ToInt32(this.m_UserSid)))
                {
                    AddresstypeBLL atBll = new AddresstypeBLL(Page);
                    if (atBll.Delete(sid) == true)
                    {
                        Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                    }
                    atBll.Close();
                    atBll.Dispose();
                }
            }
            // Binding runs only on the first request, after any deletion, so the grid reflects it.
            BindGroup(Convert.ToInt32(this.m_UserSid));
        }
    }

    private bool IsUserGroup(int sid, int userSid)
    {
        bool found = false;
        AddresstypeBLL bll = new AddresstypeBLL(Page);
        bll.QueryUserSid(userSid);
        DataTable dt = bll.GetList();
        foreach (DataRow row in dt.Rows)
        {
            // Null Sid values are skipped because Convert.ToInt32 throws on DBNull.
            if (row["Sid"] != DBNull.Value && Convert.ToInt32(row["Sid"]) == sid)
            {
                found = true;
                break;
            }
        }
        bll.Close();
        bll.Dispose();
        return found;
    }
    public void BindGroup(int UserSid)
    {
        AddresstypeBLL agBll = new AddresstypeBLL(Page);
        agBll.QueryUserSid(UserSid);
        DataTable dt = agBll.GetList();

        GridView1.DataSource = dt;
        GridView1.DataBind();
        agBll.Close();
        agBll.Dispose();
    }



    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The index is set before rebinding so the freshly queried table opens on the new page.
        GridView1.PageIndex = e.NewPageIndex;
        BindGroup(Convert.ToInt32(this.m_UserSid));
    }
    protected void bnNew_Click(object sender, EventArgs e)
    {
        Response.Redirect("GroupPub.aspx");
    }
}
