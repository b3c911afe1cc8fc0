/*
 * Lists workflow documents in a grid that can be filtered by flow type, employee, publish date and
 * title. On first load it fills the flow, department and employee dropdowns. It then handles an
 * optional query-string operation, sending or deleting a document, and binds the unfiltered list.
 * Query, paging and delete postbacks rebuild the list from the current control values and the
 * posted txBirthday field, and copy that date into sDate. Row events hide two columns and turn the
 * flow, step and employee IDs into names through base-class helpers.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Documents_FormMng_DocList : FlowParent
{
    /// <summary>
    /// Set by BindDocList to the number of rows the query returned, which is every matching row and
    /// not just the current grid page.
    /// </summary>
    public int RecordCount;
    /// <summary>
    /// Holds the date filter used by the last query, paging or delete postback; it stays empty on
    /// the first load.
    /// </summary>
    public string sDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // The client-side deleteit function decides whether the delete postback goes ahead;
        // returning false cancels it.
        bnDel.Attributes.Add("onclick", "return deleteit(this.form)");

        if (!Page.IsPostBack)
        {
            BindFlowList();
            DallaVan.BLL.DepartmentBLL bll = new DallaVan.BLL.DepartmentBLL(this.Page);
            ViewState["level"] = 0;
            // Departments must be bound before BindEmployee, because BindEmployee reads
            // dlDeprt.SelectedValue.
            base.BindDepartment(bll.GetList(), 0, dlDeprt);
            bll.Close();
            bll.Dispose();

            BindEmployee();

            // An ope value of "send" sends the document; any other value deletes it. Sid must be
            // present whenever ope is, or ToString throws.
            if (Request["ope"] != null)
            {
                string ope = Request["ope"].ToString();
                string DocSid = Request["Sid"].ToString();
                string FlowSid = "";

                // Flow is optional; without it an empty string is passed to InsertFlowPath.
                if (Request["Flow"]!=null)
                {
                    FlowSid = Request["Flow"].ToString();
                }

                if (ope.Trim().Equals("send"))
                {
                    // SendFlowDoc runs first, then InsertFlowPath records the current user against
                    // the document and flow.
                    SqlParameter[] param = new SqlParameter[1];
                    param[0] = new SqlParameter("@Sid", DocSid);
                    //发送文档
                    DallaVan.BLL.SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "SendFlowDoc", param);
                    
                    //加入流程路径
                    param = new SqlParameter[3];
                    param[0] = new SqlParameter("@DocSid", DocSid);
                    param[1] = new SqlParameter("@AUserSid", m_UserSid);
                    param[2] = new SqlParameter("@FlowSid", FlowSid);
                    DallaVan.BLL.SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "InsertFlowPath", param);

                    // The alert is followed by a client-side redirect to MyApplyList.aspx.
                    ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('发送成功!');window.location='MyApplyList.aspx';</script>");
                }
                else
                {
                    // The success alert appears only when the base DelFlowDoc returns true.
                    if (DelFlowDoc(DocSid))
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                    }
                }
            }
            // "-1" and empty strings mean "no filter" for each argument.
            BindDocList("-1", "-1", "", "");
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckLogin and CheckPerm run.
        m_ModuleCode = "002007";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    /// <summary>
    /// 绑定公文流程类别
    /// </summary>
    public void BindFlowList()
    {
        DallaVan.BLL.FlowBLL bll = new DallaVan.BLL.FlowBLL(this.Page);
        DataTable tb = bll.GetList();
        dlFlow.DataSource = tb;
        dlFlow.DataTextField = "Name";
        dlFlow.DataValueField = "Sid";
        dlFlow.DataBind();
        bll.Close();
        bll.Dispose();
    }
    /// <summary>
    /// 绑定公文列表
    /// </summary>
    public void BindDocList(string FlowSid, string UserSid, string PubDate, string Title)
    {
        string sql = "";
        List<SqlParameter> paramList = new List<SqlParameter>();

        // "where 1=1" lets every filter below append " and ..." without tracking whether it is the
        // first condition.
        sql = "select * from FlowDoc where 1=1";

        if (FlowSid != "-1")
        {
            sql = sql + " and FlowSid=@FlowSid";
            paramList.Add(new SqlParameter("@FlowSid", FlowSid));
        }

        if (UserSid != "-1")
        {
            sql = sql + " and UserSid=@UserSid";
            paramList.Add(new SqlParameter("@UserSid", UserSid));
        }

        if (PubDate != "")
        {
            // Convert.ToDateTime throws on text it cannot parse. Year, month and day are compared
            // separately, so any time of day in PubDate is ignored.
            DateTime PDate = Convert.ToDateTime(PubDate);
            sql = sql + " and year(PubDate)=" + PDate.Year.ToString() +
                         " and month(PubDate)=" + PDate.Month.ToString() +
                         " and day(PubDate)=" + PDate.Day.ToString();
        }

        if (Title != "")
        {
            // The wildcards are concatenated in SQL, so the parameter holds the raw title and the
            // match is "contains".
            sql = sql + " and Title like '%' + @Title + '%' ";
            paramList.Add(new SqlParameter("@Title", Title));
        }

        sql = sql + " Order by PubDate desc";

        DataTable dt = DallaVan.BLL.SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, paramList.ToArray()).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        RecordCount = dt.Rows.Count;
    }
    /// <summary>
    /// 绑定员工
    /// </summary>
    public void BindEmployee()
    {
        dlPerson.Items.Clear();
        ListItem item;
        // The "-1" placeholder matches the no-filter value that BindDocList checks for.
        item = new ListItem("请选择人员", "-1");
        dlPerson.Items.Add(item);

        string sql = "";
        List<SqlParameter> paramList = new List<SqlParameter>();
        sql = @"select u.Sid,p.Name from UserInfo u left join PerInfo p on u.Sid=p.UserSid left join Department d on p.DepartSid=d.Sid
where 1=1";
        if (dlDeprt.SelectedValue != "-1")
        {
            // With bnChk checked, employees of every department returned by getChild for the
            // selected department are included.
            if (bnChk.Checked)
            {
                sql = sql + " and p.DepartSid in (select Sid from getChild(@DepartSid))";
            }
            else
            {
                sql = sql + " and p.DepartSid=@DepartSid";
            }
            paramList.Add(new SqlParameter("@DepartSid", dlDeprt.SelectedValue));
        }

        DataTable tb = DallaVan.BLL.SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql, paramList.ToArray()).Tables[0];
        for (int i = 0; i < tb.Rows.Count; i++)
        {
            item = new ListItem(tb.Rows[i]["Name"].ToString(), tb.Rows[i]["Sid"].ToString());
            dlPerson.Items.Add(item);
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid's data source is not kept across postbacks, so paging re-runs the query with
        // the current filters.
        GridView1.PageIndex = e.NewPageIndex;
        string PubDate = "";

        if (Request["txBirthday"] != null)
        {
            PubDate = Request["txBirthday"].ToString();
        }

        BindDocList(dlFlow.SelectedValue, dlPerson.SelectedValue, PubDate, txTitle.Text);
        sDate = PubDate;
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // RowIndex is -1 for header and footer rows, so only data rows are translated.
        if (e.Row.RowIndex > -1)
        {
            // Cells 4 and 6 hold numeric IDs; Convert.ToInt32 throws if their text is not an
            // integer. Cells 0 and 2 are passed to GetNowStep.
            e.Row.Cells[4].Text = base.GetFlowName(Convert.ToInt32(e.Row.Cells[4].Text));
            e.Row.Cells[5].Text = base.GetNowStep(e.Row.Cells[0].Text, e.Row.Cells[2].Text);
            e.Row.Cells[6].Text = base.GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[6].Text), 2);
        }
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Header and data cells are hidden together to keep the columns aligned. Hidden cells are
        // still read server-side in RowDataBound and bnDel_Click.
        if ((e.Row.RowType == DataControlRowType.DataRow) || (e.Row.RowType == DataControlRowType.Header))
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[2].Visible = false;
        }
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        // Unlike the paging and delete handlers, this one does not check that txBirthday was
        // posted.
        BindDocList(dlFlow.SelectedValue, dlPerson.SelectedValue, Request["txBirthday"].ToString(), txTitle.Text);
        sDate = Request["txBirthday"].ToString();
    }
    protected void bnDel_Click(object sender, EventArgs e)
    {
        foreach (GridViewRow row in GridView1.Rows)
        {
            // Each row's chkID checkbox marks it for deletion, and cell 0's text is passed as the
            // document Sid.
            CheckBox del = (CheckBox)row.Cells[0].FindControl("chkID");
            if (del.Checked)
            {
                base.DelFlowDoc(row.Cells[0].Text);
            }
        }
        ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");

        string PubDate = "";

        if (Request["txBirthday"] != null)
        {
            PubDate = Request["txBirthday"].ToString();
        }

        BindDocList(dlFlow.SelectedValue, dlPerson.SelectedValue, PubDate, txTitle.Text);
        sDate = PubDate;
    }
    protected void dlDeprt_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Rebuilding the employee list resets it to the placeholder plus the employees for the new
        // department.
        BindEmployee();
    }
}
