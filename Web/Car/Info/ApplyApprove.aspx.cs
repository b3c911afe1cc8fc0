/*
 * Lets the current user approve vehicle requests and lists the ones still pending. On first load,
 * a numeric "Sid" query value that matches a request passing IsOwnApply sets that request's
 * IsValid to 1 and shows an alert. The grid is then bound to requests filtered by the user's Sid
 * with IsValid 0, newest first. Row binding replaces car ids and recipient ids with names.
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
using System.Data.SqlClient;
using DallaVan.BLL;

public partial class Car_Info_ApplyApprove : ParentPage
{
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            #region 审批用车

            int applySid;
            // The && chain parses the value before IsOwnApply sees it, so the SQL below only ever
            // gets digits.
            if (Request["Sid"] != null && int.TryParse(Request["Sid"].ToString(), out applySid) && IsOwnApply(applySid))
            {
                string sql = "";
                sql = "update CarApply set IsValid=1 where Sid=" + applySid.ToString();
                int n = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sql);
                if (n >= 1)
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('审批成功!');</script>");
                }
            }
            #endregion

            // Binding runs after the update, so the approved request drops out of the IsValid 0
            // list.
            BindCat();
        }
    }
    /// <summary>
    /// True when a request matches both this Sid and the current user's approver filter.
    /// </summary>
    private bool IsOwnApply(int applySid)
    {
        CarapplyBLL applyBll = new CarapplyBLL(this.Page);
        applyBll.QueryApproveSid(Convert.ToInt32(m_UserSid));
        applyBll.QuerySid(applySid);
        DataTable table = applyBll.GetList();
        applyBll.Close();
        applyBll.Dispose();
        return table.Rows.Count > 0;
    }
    #region 绑定
    public void BindCat()
    {
        CarapplyBLL applyBll = new CarapplyBLL(this.Page);
        applyBll.QueryApproveSid(Convert.ToInt32(m_UserSid));
        applyBll.QueryIsValid(0);
        applyBll.Order = " Sid desc";
        DataTable table = applyBll.GetList();
        GridView1.DataSource = table;
        GridView1.DataBind();
        applyBll.Close();
        applyBll.Dispose();
        // Counts every returned row, not only those on the current grid page.
        RecordCount = table.Rows.Count;
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // Data is not kept across postbacks, so each page change queries again.
        BindCat();
    }
    #endregion
    #region 转换数据源
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have index -1.
        if (e.Row.RowIndex > -1)
        {
            string carName = GetCarName(Convert.ToInt32(e.Row.Cells[0].Text));
            string sendUser = e.Row.Cells[1].Text;
            e.Row.Cells[0].Text = carName;
            // The text ends with a separator: "3;7;" becomes "3;7", splits to 3 and 7, and shows
            // as "NameA;NameB".
            if (sendUser.Length > 0)
            {
                sendUser = sendUser.Substring(0, sendUser.Length - 1);
            }
            string[] arr = sendUser.Split(';');
            string uName = "";
            foreach (string item in arr)
            {
                uName += GetEmployeeName(0, Convert.ToInt32(item), 2) + ";";
            }
            if (uName.Length > 0)
            {
                uName = uName.Substring(0, uName.Length - 1);
            }
            e.Row.Cells[1].Text = uName;
        }
    }
    #endregion
    protected override void OnInit(EventArgs e)
    {
        // Set before CheckPerm, which runs for this module code.
        this.m_ModuleCode = "008001002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
}
