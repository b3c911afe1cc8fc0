/*
 * Lists the signed-in user's flow documents in a grid and, on first load, can send or delete one
 * named in the query string. OnInit sets the module code and runs the login and permission checks
 * before Page_Load. An action runs only if IsOwnDoc finds the Sid among the user's GetFlowDoc
 * rows: "send" starts the flow and records its path, and any other ope value deletes. BindCat then
 * refills GridView1, whose row events hide the first two columns and turn columns 3 and 4 into
 * readable text.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using System.Data.SqlClient;

public class Documents_FormMng_MyApplyList : FlowParent
{
    protected GridView GridView1;
    protected HtmlForm form1;
    public int RecordCount;
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)(this.Context.ApplicationInstance); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["ope"] != null)
            {                
                string tope = Request["ope"].ToString();
                // Sid must be present whenever ope is given.
                string Sid = Request["Sid"].ToString();
                //公文删除或发送 删除和发送共用页面MyApplyList.aspx操作
                //ope—del为删除,ope--ope-send为发送

                string FlowSid = "";
                if (Request["Flow"] != null)
                {
                    FlowSid = Request["Flow"].ToString();
                }
                // A Sid outside the user's own list triggers neither action; the page just binds
                // the grid.
                bool isOwnDoc = IsOwnDoc(Sid);
                if (isOwnDoc && tope.Trim().Equals("send"))
                {
                    //开始流转                    
                    SqlParameter[] param =
                    {
                        new SqlParameter("@Sid",Sid),
                            };
                    // SendFlowDoc runs before InsertFlowPath, which records the path under this
                    // user and FlowSid (an empty string when Flow is absent).
                    SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "SendFlowDoc", param);
                    SqlParameter[] paramd =
                    {
                        new SqlParameter("@DocSid",Sid),
                        new SqlParameter("@AUserSid",m_UserSid),
                        new SqlParameter("@FlowSid",FlowSid)
                            };
                    SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "InsertFlowPath", paramd);
                    // Reloads the page without the ope and Sid parameters, so the grid is shown
                    // afresh without them.
                    this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('发送成功!');window.location='MyApplyList.aspx';</script>");
                }
                else if (isOwnDoc)
                {
                    //删除
                    if (DelFlowDoc(Sid))
                    {
                        this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                    }
                }
            }
            // Binding after any action makes the grid show the result of the send or delete.
            BindCat();
        }
    }

    protected override void OnInit(EventArgs e)
    {
      // Set before the checks and base.OnInit, so all of it happens before Page_Load.
      m_ModuleCode="002002";       
        CheckLogin(true);//登录过或未登录都可浏览
        CheckPerm();//权限判断

        base.OnInit(e);
    }    

    //绑定分类
    public void BindCat()
    {
        SqlParameter[] param =
		{
			new SqlParameter("@UserSid",m_UserSid)
                    };
        DataTable dtCat = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetFlowDoc",param).Tables[0];
        GridView1.DataSource = dtCat;
        GridView1.DataBind();
        // Counts every row returned, not just the rows on the current grid page.
        RecordCount=dtCat.Rows.Count;
    }

    //判断公文是否为当前用户的申请
    private bool IsOwnDoc(string sid)
    {
        SqlParameter[] param =
        {
            new SqlParameter("@UserSid",m_UserSid)
        };
        // Repeats BindCat's query and compares trimmed Sids, so " 12 " matches "12".
        DataTable dtDoc = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetFlowDoc", param).Tables[0];
        foreach (DataRow row in dtDoc.Rows)
        {
            if (row["Sid"].ToString().Trim().Equals(sid.Trim()))
            {
                return true;
            }
        }
        return false;
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The data is not kept between requests, so a page change must query and bind again.
        GridView1.PageIndex = e.NewPageIndex;
        BindCat();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1, so only data rows are rewritten.
        if (e.Row.RowIndex > -1)
        {
            // Cell 3 must hold an integer flow id, or Convert.ToInt32 throws.
            e.Row.Cells[3].Text = GetFlowName(Convert.ToInt32(e.Row.Cells[3].Text));
            // Cells 0 and 1 are hidden but still carry their text, which GetNowStep uses.
            e.Row.Cells[4].Text = GetNowStep(e.Row.Cells[0].Text, e.Row.Cells[1].Text);
        }
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // The header cells are hidden too, so the headings stay lined up with the data.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
        }
    }    
}
