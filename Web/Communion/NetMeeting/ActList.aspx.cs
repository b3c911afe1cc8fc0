/*
 * Lists records from NetactionBLL in a paged grid; on a first request carrying a Sid value it
 * deletes that record before listing, so the grid already reflects the deletion. Each BLL instance
 * serves one call and is then closed and disposed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DallaVan.BLL;

public partial class Communion_NetMeeting_ActList : ParentPage
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Page.IsPostBack==false) {

            // Deletion runs only on the first load, never on postbacks; a non-numeric Sid makes
            // Convert.ToInt32 throw.
            if (Request["Sid"] != null)
            { 
                int SID = Convert.ToInt32(Request["Sid"]);

                NetactionBLL netaction = new NetactionBLL(Page);

                bool iflag = netaction.Delete(SID);

                netaction.Close();
                netaction.Dispose();

                // The alert shows only when Delete reports success; a failed delete shows nothing.
                if (iflag)
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
                 }


            BindAct();
        }

    }



    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckLogin and CheckPerm run, and before base.OnInit.
        m_ModuleCode = "003003004";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }




    public void BindAct()
    {
     NetactionBLL netaction=new NetactionBLL(Page);
     netaction.QueryType(1); 
     DataTable table=netaction.GetList();

   
     GridView1.DataSource=table;
     GridView1.DataBind();
     netaction.Close();
     netaction.Dispose();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid keeps no data source across postbacks, so the new page index needs a fresh
        // bind.
        GridView1.PageIndex = e.NewPageIndex;
        BindAct();

    }
    protected void bnNew_Click(object sender, EventArgs e)
    {
        // Response.Redirect ends this request and sends the browser to ActPub.aspx.
        Response.Redirect("ActPub.aspx");
    }
}
