/*
 * Lists employees' contact details in a grid, filtered by department, name and active status. The
 * first load fills the department drop-down and binds the grid. The query button and grid paging
 * both call BindEmployee, which builds one parameterised SQL query from the current filters and
 * rebinds the grid. OnInit sets the module code before the login and permission checks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Lib;

/// <summary>
/// 功能描述：职员通信录
/// </summary>
public partial class DeskTop_AddressList_EmployeeAddress : ParentPage
{
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            DepartmentBLL depart = new DepartmentBLL(Page);
            ViewState["level"] = 0;
            BindDepartment(depart.GetList(), 0, dlDeprt);
            depart.Close();
            depart.Dispose();
            BindEmployee();
           
        }
    }
    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "001010004";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public void BindEmployee()
    {
        string strSql = "";
        strSql = @"select u.Sid,u.Username,p.Name,p.Sex,c.OrgTel,c.Mobile,c.Email,
d.Name dName,dt.Name dtName from UserInfo u left join PerInfo p on u.Sid=p.UserSid left join Department d on p.DepartSid=d.Sid left join Duty dt on p.DutySid=dt.Sid left join PerContact c on p.UserSid=c.UserSid 
where 1=1";
        List<SqlParameter> parameters = new List<SqlParameter>();

        // A value of "-1" means no department filter; when the checkbox is ticked, departments
        // returned by getChild for the selected Sid also match.
        if (dlDeprt.SelectedValue!="-1")
        {
            if (bnChk.Checked)
            {
                strSql += " and p.DepartSid in (select Sid from getChild(@DepartSid))";
            }
            else
            {
                strSql += " and p.DepartSid=@DepartSid";
            }
            parameters.Add(new SqlParameter("@DepartSid", dlDeprt.SelectedValue));
        }
        if (txName.Text != "")
        {
            strSql += " and p.Name like @Name";
            // Wrapping the text in % matches the name anywhere, so "an" finds both "Jan" and
            // "Anne".
            parameters.Add(new SqlParameter("@Name", "%" + txName.Text + "%"));
        }
        // A status of "2" applies no active filter; any other value must equal p.isactive.
        if(dlStatus.SelectedValue!="2")
        {
            strSql+=" and p.isactive=@IsActive";
            parameters.Add(new SqlParameter("@IsActive", dlStatus.SelectedValue));
        }
        DataTable resultTb = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql, parameters.ToArray()).Tables[0];
        GridView1.DataSource = resultTb;
        GridView1.DataBind();
        // Counts every filtered row, not just those on the current grid page.
        this.RecordCount = resultTb.Rows.Count;
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindEmployee();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid keeps no data between postbacks, so it is re-queried after the page index
        // changes.
        GridView1.PageIndex = e.NewPageIndex;
        BindEmployee();
    }
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
}
