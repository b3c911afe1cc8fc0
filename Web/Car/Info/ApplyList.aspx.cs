/*
 * Code-behind for the application list page. OnInit sets the module code and runs the login and
 * permission checks. On a first (non-postback) request, Page_Load deletes the application named by
 * a Sid query value and then binds the grid. BindCat loads all applications into GridView1,
 * highest Sid first, and records the row count; RowDataBound turns id cells into names and the
 * status flag into a label.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public class Car_Info_ApplyList : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected GridView GridView1;
    protected HtmlForm form1;
    /// <summary>
    /// Total number of rows loaded by BindCat, not the rows on the current page; the form's render
    /// method prints it.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Convert.ToInt32 throws for a non-numeric Sid. The delete runs before BindCat, so the
            // list shown does not include the deleted row.
            if (Request["Sid"] != null)
            {
                int sid = Convert.ToInt32(Request["Sid"]);
                CarapplyBLL bll = new CarapplyBLL(Page);
                bool deleted = bll.Delete(sid);
                bll.Close();
                bll.Dispose();
                if (deleted)
                {
                    ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            BindCat();
        }
    }

    /// <summary>
    /// The module code is assigned before CheckLogin and CheckPerm are called, and both run before
    /// base.OnInit.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "008001003";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindCat()
    {
        CarapplyBLL bll = new CarapplyBLL(Page);
        bll.Order = " Sid desc";
        DataTable table = bll.GetList();
        GridView1.DataSource = table;
        GridView1.DataBind();
        bll.Close();
        bll.Dispose();
        RecordCount = table.Rows.Count;
    }

    /// <summary>
    /// The grid must be rebound here because its data comes from DataSource and not from a data
    /// source control.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindCat();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header, footer and pager rows have a RowIndex of -1, so only data rows are rewritten.
        if (e.Row.RowIndex > -1)
        {
            string carName = GetCarName(Convert.ToInt32(e.Row.Cells[0].Text));
            string userIds = e.Row.Cells[1].Text;
            string approverName = GetEmployeeName(0, Convert.ToInt32(e.Row.Cells[2].Text), 2);
            e.Row.Cells[0].Text = carName;
            e.Row.Cells[2].Text = approverName;
            // UserSid is expected to look like "3;7;": dropping the last character gives "3;7",
            // splitting yields 3 and 7, and the names are joined with ';' and trimmed the same
            // way.
            if (userIds.Length > 0)
            {
                userIds = userIds.Substring(0, userIds.Length - 1);
            }
            string[] parts = userIds.Split(new char[] { ';' });
            string names = "";
            foreach (string id in parts)
            {
                names = names + GetEmployeeName(0, Convert.ToInt32(id), 2) + ";";
            }
            if (names.Length > 0)
            {
                names = names.Substring(0, names.Length - 1);
            }
            e.Row.Cells[1].Text = names;
            string state = e.Row.Cells[6].Text;
            if (state.Equals("1"))
            {
                e.Row.Cells[6].Text = "已审";
            }
            else
            {
                e.Row.Cells[6].Text = "待审";
            }
        }
    }

    public Car_Info_ApplyList()
    {
    }
}
