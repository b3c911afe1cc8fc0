/*
 * Shows one meeting record as read-only text on a page and marks it as read by the signed-in user.
 * OnInit requires a login and a permission check before any loading happens. Page_Load runs only
 * when a Sid value is in the request: GetMeetingInfo fills the public string fields from the
 * meeting row and its related tables, and UpdateStatus then records the read through a stored
 * procedure.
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
using DallaVan.Lib;
using DallaVan.BLL;
using System.Data.SqlClient;

public partial class Meeting_MeetingRead : ParentPage
{
    #region 声明变量
    public string Sid = "";
    public string Name = "";
    public string RoomName = "";
    /// <summary>
    /// Holds a display label built from the stored level code, not the raw code itself.
    /// </summary>
    public string MeegtingLevel = "";
    public string Budget = "";
    public string Content = "";
    public string FromTime = "";
    public string ToTime = "";
    public string PubDate = "";
    public string UserName = "";
    public string AnswerName = "";
    public string CheckName = "";
    public string ExecuteName = "";
    public string SubscibeName = "";
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Request["Sid"] looks in the query string, form, cookies and server variables. A
        // non-numeric Sid makes Convert.ToInt32 throw, so the read status is never updated.
        if (Request["Sid"] != null)
        {
            Sid = Request["Sid"].ToString();
            GetMeetingInfo(Convert.ToInt32(Sid));
            // Runs after the details load, so a failure while loading skips marking the meeting as
            // read.
            UpdateStatus(Convert.ToInt32(Sid), "");
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // These checks sit in OnInit so they run before Page_Load reads or updates anything.
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 更新阅读状态
    /// </summary>
    /// <param name="MeetingSid"></param>
    public void UpdateStatus(Int32 MeetingSid, string type)
    {
        // The read status is keyed by the current user's Sid together with the meeting Sid.
        string UserSid = m_UserSid;

        #region UpdateMeetingSubscibe:更新阅读状态
        SqlParameter[] param = {
                                    new SqlParameter("@MeetingSid", MeetingSid),
                                    new SqlParameter("@UserSid", UserSid)
								};
        // The connection string comes from the SQLConnString app setting, and the stored procedure
        // receives both parameters.
        SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateMeetingSubscibe", param);
        #endregion
    }

    /// <summary>
    /// 取得会议室名称
    /// </summary>
    /// <param name="RoomSid"></param>
    /// <returns></returns>
    public string GetMeetingRoomName(Int32 RoomSid)
    {
        MeetingroomBLL meetingroomBLL = new MeetingroomBLL(this.Page);
        meetingroomBLL.QuerySid(RoomSid);
        DataTable dtRes = meetingroomBLL.GetList();
        // The table is read after Close and Dispose, so GetList must return an already filled
        // DataTable.
        meetingroomBLL.Close();
        meetingroomBLL.Dispose();
        if (dtRes.Rows.Count > 0)
        {
            return dtRes.Rows[0]["Name"].ToString();
        }
        // An unknown room Sid gives an empty room name rather than an error.
        return "";
    }

    /// <summary>
    /// 取得会议纪要信息
    /// </summary>
    public void GetMeetingInfo(Int32 MeetingSid)
    {
        MeetingBLL meetingBLL = new MeetingBLL(this.Page);
        meetingBLL.QuerySid(MeetingSid);
        DataTable dtRes = meetingBLL.GetList();
        meetingBLL.Close();
        meetingBLL.Dispose();
        // If no meeting matches, every field stays an empty string.
        if (dtRes.Rows.Count > 0)
        {
            Name = dtRes.Rows[0]["Name"].ToString();
            RoomName = GetMeetingRoomName(Convert.ToInt32(dtRes.Rows[0]["RoomSid"]));
            // A stored level of "1" shows as 普通. Any other value, such as "2" or an empty one,
            // shows as 重要.
            if (dtRes.Rows[0]["MeegtingLevel"].ToString().Equals("1"))
            {
                MeegtingLevel = "普通";
            }
            else
            {
                MeegtingLevel = "重要";
            }
            Budget = dtRes.Rows[0]["Budget"].ToString();
            FromTime = dtRes.Rows[0]["FromTime"].ToString();
            ToTime = dtRes.Rows[0]["ToTime"].ToString();
            Content = StringUtils.ToHtml(dtRes.Rows[0]["Content"].ToString());
            PubDate = dtRes.Rows[0]["PubDate"].ToString();
            // The author's Sid is turned into a display name through GetEmployeeName.
            UserName = GetEmployeeName(0, Convert.ToInt32(dtRes.Rows[0]["UserSid"]), Constant.EmployeeField.NAME);
            Int32 i = 0;
            MeetinganswerBLL meetinganswerBLL = new MeetinganswerBLL(this.Page);
            meetinganswerBLL.QueryMeetingSid(MeetingSid);
            DataTable dtAnswerRes = meetinganswerBLL.GetList();
            meetinganswerBLL.Close();
            meetinganswerBLL.Dispose();
            i = 0;
            for (i = 0; i < dtAnswerRes.Rows.Count; i++)
            {
                // Each name gets a trailing ';', so two rows for A and B give "A;B;", and no rows
                // leave the field empty.
                AnswerName = AnswerName + GetEmployeeName(0, Convert.ToInt32(dtAnswerRes.Rows[i]["UserSid"]), Constant.EmployeeField.NAME) + ";";
            }

            MeetingcheckBLL meetingcheckBLL = new MeetingcheckBLL(this.Page);
            meetingcheckBLL.QueryMeetingSid(MeetingSid);
            dtAnswerRes = meetingcheckBLL.GetList();
            meetingcheckBLL.Close();
            meetingcheckBLL.Dispose();
            i = 0;
            for (i = 0; i < dtAnswerRes.Rows.Count; i++)
            {
                // Check and execute names are joined the same way as the answer names, and
                // dtAnswerRes is reused for each query.
                CheckName = CheckName + GetEmployeeName(0, Convert.ToInt32(dtAnswerRes.Rows[i]["UserSid"]), Constant.EmployeeField.NAME) + ";";
            }

            MeetingexecuteBLL meetingexecuteBLL = new MeetingexecuteBLL(this.Page);
            meetingexecuteBLL.QueryMeetingSid(MeetingSid);
            dtAnswerRes = meetingexecuteBLL.GetList();
            meetingexecuteBLL.Close();
            meetingexecuteBLL.Dispose();
            i = 0;
            for (i = 0; i < dtAnswerRes.Rows.Count; i++)
            {
                ExecuteName = ExecuteName + GetEmployeeName(0, Convert.ToInt32(dtAnswerRes.Rows[i]["UserSid"]), Constant.EmployeeField.NAME) + ";";
            }
        }
    }
}
