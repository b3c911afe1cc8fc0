/*
 * Lists the steps of one workflow in a grid and, on first load, deletes a step when a Sid is
 * passed in the query string. Page_Load runs the delete through the DelFlowStep stored procedure
 * before binding, so the removed step no longer appears. BindCat reloads the steps for FlowSid
 * from the request on first load and on every page change. RowDataBound rewrites each data row: it
 * hides the step Sid column, shows 是 or 否 for two flag columns and appends the names of the people
 * assigned to the step.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

using DallaVan.Lib;
using DallaVan.BLL;

public partial class Documents_FormMng_FlStepList : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // A Sid in the query string means delete that step before the list is bound.
            if (Request["Sid"] != null)  //删除步骤
            {
                SqlParameter[] param = new SqlParameter[]
                        {
			                new SqlParameter("@StepSid",Request["Sid"].ToString())
                        };

                int val = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelFlowStep", param);
                // The alert appears only when at least one row was affected; otherwise nothing is
                // shown.
                if (val > 0)
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }

            // A missing FlowSid converts to 0, so the grid binds whatever steps match FlowSid 0.
            BindCat(Convert.ToInt32(Request["FlowSid"]));
        }
    }
    public void BindCat(int FlowSid)
    {
        FlowstepBLL flowstep = new FlowstepBLL(Page);
        flowstep.QueryFlowSid(FlowSid);
        // Sorting is set before GetList so steps come back by Num, with Sid breaking ties.
        flowstep.Order = " Num asc,Sid asc";
        DataTable dt = flowstep.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        flowstep.Close();
        flowstep.Dispose();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The data is not kept between requests, so paging must query again with the FlowSid from
        // the request.
        GridView1.PageIndex = e.NewPageIndex;
        BindCat(Convert.ToInt32(Request["FlowSid"]));
    }
    protected void bnNew_Click(object sender, EventArgs e)
    {//新建流程步骤
        if (Request["FlowSid"] != null)  
        {
            Response.Redirect("FlStepPub.aspx?FlowSid=" + Request["FlowSid"].ToString());//新建
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)//数据行或表头行
        {
            // Column 0 is hidden on both header and data rows so columns stay aligned; its Text is
            // still read below.
            e.Row.Cells[0].Visible = false;
        }
        // Only data rows have an index of 0 or more; header and footer rows are skipped.
        if (e.Row.RowIndex > -1)
        {
            string sid = e.Row.Cells[0].Text;
            string actionsid = e.Row.Cells[2].Text;
            string isjoin = e.Row.Cells[4].Text;
            string isend = e.Row.Cells[5].Text;

            e.Row.Cells[2].Text = GetStepAction(Convert.ToInt32(actionsid));
            // Any value other than "1", including an empty cell, shows 否.
            if (isjoin.Equals("1"))
            {
                e.Row.Cells[4].Text = "是";
            }
            else
            {
                e.Row.Cells[4].Text = "否";
            }
            if (isend.Equals("1"))
            {
                e.Row.Cells[5].Text = "是";
            }
            else
            {
                e.Row.Cells[5].Text = "否";
            }

            
            FlowsteppersonBLL stepperson = new FlowsteppersonBLL(Page);
            stepperson.QueryStepSid(Convert.ToInt32(sid));
            DataTable dt=stepperson.GetList();
            stepperson.Close();
            stepperson.Dispose();

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Names are appended to the cell's existing text, each followed by ";", so two
                // people give "A;B;".
                e.Row.Cells[3].Text += GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]),2) + ";";
            }
        }
    }
}
