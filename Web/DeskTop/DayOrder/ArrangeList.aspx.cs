/*
 * Shows a calendar page that marks each day of the displayed month on which the logged-in user has
 * DayOrder rows, adding a link with their count. OnInit sets the module code, then checks login
 * and permission before base initialisation. The DayRender handler runs a separate query for every
 * in-month cell.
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
public partial class DeskTop_DayOrder_ArrangeList : ParentPage
{
    /// <summary>
    /// 页面初始化
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// 子页面初始化
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        //模块权限代码
        m_ModuleCode = "001007002";
        //检测是否登录
        CheckLogin(true);
        //检测权限
        CheckPerm();
        // Base initialisation runs only after the module code is set and the login and permission
        // checks have been called.
        base.OnInit(e);
    }

    /// <summary>
    /// 日历绑定事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Calendar1_DayRender(object sender, DayRenderEventArgs e)
    {
        CalendarDay MyDay = e.Day;
        TableCell MyCell = e.Cell;
        //如果非本月日期
        if (MyDay.IsOtherMonth)
        {
            // Days from neighbouring months shown in the grid are left unqueried and unlinked.
            return;
        }
        string strYear;
        string strMonth;
        string strDay;
        string strSQL;
        DataTable DT;
        int intCount;

        //判断是否存在日程
        strYear = MyDay.Date.Year.ToString();
        strMonth = MyDay.Date.Month.ToString();
        strDay = MyDay.Date.Day.ToString();
        strSQL = "";
        // Year, month and day are compared separately, so a time of day stored in OrderDay still
        // matches. Only rows for the current user, passed as @UserSid, are counted.
        strSQL = "select * from DayOrder where year(OrderDay)=" + strYear + " and month(OrderDay)=" + strMonth + " and day(OrderDay)=" + strDay + " and UserSid=@UserSid";
        // This is one database round trip per in-month cell, so 28 to 31 queries for a month. Only
        // the first result table is read.
        DT = DallaVan.BLL.SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSQL, new System.Data.SqlClient.SqlParameter("@UserSid", m_UserSid)).Tables[0];
        if (DT.Rows.Count > 0)
        {
            intCount = DT.Rows.Count;
            // Date parts go into the link unpadded, so month 3 is sent as "3". The label shows the
            // row count, for example "2条日程".
            MyCell.Controls.Add(new LiteralControl("<br><a href='ArrangeList2.aspx?year=" + strYear + "&month=" + strMonth + "&day=" + strDay + "' class=\"link2\">" + intCount + "条日程</a>"));
        }
    }
}
