/*
 * Lists the logged-in user's DayOrder rows for one calendar day in GridView1, using the year,
 * month and day query values. On a first load that carries an ope value, it first changes the row
 * named by Sid: ope "cmp" marks it complete and any other ope deletes it. That change is limited
 * to rows whose UserSid matches the current user, and an alert appears when exactly one row
 * changed. The list is bound afterwards, and row binding turns the raw completion flag into a
 * status label.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;

public partial class DeskTop_DayOrder_ArrangeList2 : ParentPage
{
    public string year = "";

    public string month = "";

    public string day = "";

    /// <summary>
    /// Row count of the last bind; stays 0 when BindArrange returns early on bad input.
    /// </summary>
    public int RecordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            year = Request["year"].ToString();
            month = Request["month"].ToString();
            day = Request["day"].ToString();

            if (Request["ope"] != null)
            {
                string sid = Request["Sid"].ToString();
                string ope = Request["ope"].ToString();
                string act = "";
                int sidValue;
                int ownerSidValue;
                // Both ids must parse as integers, or no change is made and the list still loads.
                if (int.TryParse(sid, out sidValue) && int.TryParse(m_UserSid, out ownerSidValue))
                {
                    if (ope.Trim().Equals("cmp"))
                    {
                        act = "update DayOrder set IsComplete=1 where Sid=" + sidValue + " and UserSid=" + ownerSidValue;
                    }
                    else
                    {
                        act = "delete from DayOrder where Sid=" + sidValue + " and UserSid=" + ownerSidValue;
                    }
                    int r = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, act);
                    // Zero affected rows, for example a Sid owned by another user, shows no alert.
                    if (r.Equals(1))
                    {
                        Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');</script>");
                    }
                }
            }
            // Runs after the update or delete so the grid already reflects it.
            BindArrange(year, month, day, m_UserSid);
        }

    }



    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }


    /// <summary>
    /// 绑定任务安排列表
    /// </summary>
    public void BindArrange(string year, string month, string day, string UserSid)
    {
        int yearValue, monthValue, dayValue, userSidValue;
        if (!int.TryParse(year, out yearValue) || !int.TryParse(month, out monthValue)
            || !int.TryParse(day, out dayValue) || !int.TryParse(UserSid, out userSidValue))
        {
            // Any non-numeric part leaves the grid unbound.
            return;
        }

        string sqlStr = "";
        // Compares only the date parts of OrderDay, so its time of day is ignored.
        sqlStr = "select * from DayOrder where UserSid=" + userSidValue + " and year(OrderDay)=" + yearValue
            + " and month(OrderDay)=" + monthValue + " and day(OrderDay)=" + dayValue;

        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr).Tables[0];
        GridView1.DataSource = dt;
        GridView1.DataBind();
        RecordCount = dt.Rows.Count;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped.
        if (e.Row.RowIndex > -1)
        {
            string state = e.Row.Cells[2].Text;
            // Only the exact text "1" counts as complete; anything else, including empty, is shown
            // as in progress.
            if (state.Equals("1"))
            {
                state = "完成";
            }
            else
            {
                state = "进行中";
            }
            e.Row.Cells[2].Text = state;
        }
    }
}
