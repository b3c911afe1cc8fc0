/*
 * Code-behind for a meeting application form that creates a meeting or edits an existing one. On
 * first load it binds the room list and, when a Sid value is in the request, loads that meeting
 * and its three user lists (answer, check and execute) into controls, public strings and hidden
 * inputs. Those lists are semicolon-terminated user ids, such as "5;9;". On save, OpeMeeting reads
 * the hidden inputs back, inserts a meeting row and adds one link row per user id in each list. An
 * edit inserts a fresh meeting first and then runs the DelMeeting stored procedure with the old
 * Sid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Configuration;
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Lib;
using System.Data;

public partial class Meeting_MeetingApply : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // If the client-side Check() returns false, the save postback is cancelled.
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!Page.IsPostBack)
        {
            // Rooms are bound before GetMeetingInfo so that the room id it assigns to
            // dlRoom.SelectedValue can match a bound item.
            BindRooms();
            // A Sid in the query string or form marks edit mode, and bnSave_Click tests for it the
            // same way.
            if (Request["Sid"] != null)
            {
                //修改操作把对象中的信息显示在页面中
                GetMeetingInfo(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    //界面初始化
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "006001";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// These strings are filled only by GetMeetingInfo, so they stay empty when creating a new
    /// meeting.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    public string AnswerName = "";
    public string CheckName = "";
    public string ExecuteName = "";
    /// <summary>
    /// 根据编号查看详细信息
    /// </summary>
    public void GetMeetingInfo(int MeetingSid)
    {

        MeetingBLL bll;
        bll = new MeetingBLL(Page);
        bll.QuerySid(MeetingSid);

        DataTable Result = bll.GetList();
        bll.Close();
        bll.Dispose();

        // If no meeting matches the Sid, no control is filled and the form stays blank.
        if (Result.Rows.Count > 0)
        {
            //把得到的数值绑定到控件中
            txName.Text = Result.Rows[0]["Name"].ToString();            //会议名称	
            dlRoom.SelectedValue = Result.Rows[0]["RoomSid"].ToString();        //会议室	
            dlLevel.SelectedValue = Result.Rows[0]["MeegtingLevel"].ToString();       //会议等级	
            txBudget.Text = Result.Rows[0]["Budget"].ToString();   	//预算	
            // The dates are stored as the raw string form of the column values, without any
            // formatting.
            FDate = Result.Rows[0]["FromTime"].ToString();
            TDate = Result.Rows[0]["ToTime"].ToString();  
            txContent.Text = Result.Rows[0]["Content"].ToString();      //内容

            int i = 0;
            HtmlForm form1;
            // The page needs a form with id form1 holding hidden inputs with these three ids, or
            // the casts and lookups below fail.
            form1 = (HtmlForm)Page.FindControl("form1");

            HtmlInputHidden hdnAnswerSid;
            HtmlInputHidden hdnCheckSid;
            HtmlInputHidden hdnExecuteSid;
            hdnAnswerSid = (HtmlInputHidden)form1.FindControl("hdnAnswerSid");
            hdnCheckSid = (HtmlInputHidden)form1.FindControl("hdnCheckSid");
            hdnExecuteSid = (HtmlInputHidden)form1.FindControl("hdnExecuteSid");

            MeetinganswerBLL bll1;
            bll1 = new MeetinganswerBLL(Page);
            bll1.QueryMeetingSid(MeetingSid);
            Result = bll1.GetList();
            bll1.Close();
            bll1.Dispose();
            // Each user adds a name and an id, both followed by ';'. For users 5 and 9 the hidden
            // field becomes "5;9;", which is the format OpeMeeting later parses. The hidden value
            // is appended to, so it must start empty.
            for (i = 0; i < Result.Rows.Count; i++)
            {
                AnswerName = AnswerName + GetEmployeeName(0,Convert.ToInt32(Result.Rows[i]["UserSid"]),(int)EmployeeNameType.Name) + ";";
                hdnAnswerSid.Value = hdnAnswerSid.Value + Result.Rows[i]["UserSid"].ToString() + ";";
            }

            MeetingcheckBLL bll2;
            bll2 = new MeetingcheckBLL(Page);
            bll2.QueryMeetingSid(MeetingSid);
            Result = bll2.GetList();
            bll2.Close();
            bll2.Dispose();
            for (i = 0; i < Result.Rows.Count; i++)
            {
                CheckName = CheckName + GetEmployeeName(0, Convert.ToInt32(Result.Rows[i]["UserSid"]), (int)EmployeeNameType.Name) + ";";
                hdnCheckSid.Value = hdnCheckSid.Value + Result.Rows[i]["UserSid"].ToString() + ";";
            }

            MeetingexecuteBLL bll3;
            bll3 = new MeetingexecuteBLL(Page);
            bll3.QueryMeetingSid(MeetingSid);
            Result = bll3.GetList();
            bll3.Close();
            bll3.Dispose();
            for (i = 0; i < Result.Rows.Count; i++)
            {
                ExecuteName = ExecuteName + GetEmployeeName(0, Convert.ToInt32(Result.Rows[i]["UserSid"]), (int)EmployeeNameType.Name) + ";";
                hdnExecuteSid.Value = hdnExecuteSid.Value + Result.Rows[i]["UserSid"].ToString() + ";";
            }
        }

    }

    public void BindRooms()
    {
        MeetingroomBLL bll;
        bll = new MeetingroomBLL(Page);
        DataTable Result = bll.GetList();
        bll.Close();
        bll.Dispose();

        dlRoom.DataSource = Result;
        dlRoom.DataTextField = "Name";
        dlRoom.DataValueField = "Sid";
        dlRoom.DataBind();
    }

    public void OpeMeeting()
    {

        // One trailing ';' is removed before splitting, so "5;9;" becomes "5;9" and splits to
        // ["5","9"]. A lone ";" is left as is and splits into two empty strings, and "" splits
        // into one empty string; the insert loops skip both.
        string ss = Request.Form["hdnAnswerSid"].ToString();

        if (ss.Length > 1)
        {
            ss = ss.Substring(0, ss.Length - 1);
        }
        string[] AnswerSid = ss.Split(new char[] { ';' });


        string cc = Request.Form["hdnCheckSid"].ToString();
        if (cc.Length > 1)
        {
            cc = cc.Substring(0, cc.Length - 1);
        }
        string[] CheckSid = cc.Split(new char[] { ';' });

        string ee = Request.Form["hdnExecuteSid"].ToString();
        if (ee.Length > 1)
        {
            ee = ee.Substring(0, ee.Length - 1);
        }
        string[] ExecuteSid = ee.Split(new char[] { ';' });

        MeetingBLL bll;
        bll = new MeetingBLL(Page);

        DallaVan.Model.Meeting model = new DallaVan.Model.Meeting();

        model.Name = txName.Text;											//会议名称	
        // This throws if no room is selected, because an empty value cannot convert to Int32.
        model.RoomSid = Convert.ToInt32(dlRoom.SelectedValue);  		       		//会议室	
        model.Attend = "";
        model.MeegtingLevel = dlLevel.SelectedValue;  //会议等级	
        model.Budget = txBudget.Text;										//预算	

        // The dates come straight from posted fields rather than server controls. If a field is
        // absent, the model's date keeps its default.
        if (Request.Form["txFDate"] != null)
            model.FromTime = Request.Form["txFDate"].ToString(); 										//会议时间	
        if (Request.Form["txTDate"] != null)
            model.ToTime = Request.Form["txTDate"].ToString(); 
        model.Content = txContent.Text;										//内容	
        model.IsComplete = 1;
        model.UserSid = Convert.ToInt32(m_UserSid);
        model.PubDate = DateTime.Now;
        // AddId returns the new meeting's id, and link rows are written only when that id is
        // positive.
        int MeetingSid = bll.AddId(model);
        bll.Close();
        bll.Dispose();
        if (MeetingSid > 0)
        {
            MeetinganswerBLL bll1;
            bll1 = new MeetinganswerBLL(Page);
            DallaVan.Model.Meetinganswer model1;
            // A single model object is reused for every insert, and only UserSid changes between
            // Add calls.
            model1 = new DallaVan.Model.Meetinganswer();
            model1.MeetingSid = MeetingSid;
            model1.IsRead = 0;
            foreach (string s in AnswerSid)
            {
                if (s.Trim() != "")
                {
                    // Each non-blank entry must be numeric, or Convert.ToInt32 throws and the
                    // remaining links for this meeting are not added.
                    model1.UserSid = Convert.ToInt32(s);
                    bll1.Add(model1);
                }
            }
            bll1.Close();
            bll1.Dispose();

            MeetingcheckBLL bll2;
            bll2 = new MeetingcheckBLL(Page);
            DallaVan.Model.Meetingcheck model2;
            model2 = new DallaVan.Model.Meetingcheck();
            model2.MeetingSid = MeetingSid;
            model2.IsRead = 0;
            foreach (string s in CheckSid)
            {
                if (s.Trim() != "")
                {
                    model2.UserSid = Convert.ToInt32(s);
                    bll2.Add(model2);
                }
            }
            bll2.Close();
            bll2.Dispose();

            MeetingexecuteBLL bll3;
            bll3 = new MeetingexecuteBLL(Page);
            DallaVan.Model.Meetingexecute model3;
            model3 = new DallaVan.Model.Meetingexecute();
            model3.MeetingSid = MeetingSid;
            model3.IsRead = 0;
            foreach (string s in ExecuteSid)
            {
                if (s.Trim() != "")
                {
                    model3.UserSid = Convert.ToInt32(s);
                    bll3.Add(model3);
                }
            }
            bll3.Close();
            bll3.Dispose();
        }
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        // Without a Sid, the save simply creates a new meeting.
        if (Request["Sid"] == null)
        {

            OpeMeeting();

            // The startup script shows a success alert and then sends the browser to
            // MeetingListD.aspx.
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='MeetingListD.aspx';</script>");
        }
        else
        {
            string Sid;
            Sid = Request["Sid"].ToString();
            SqlParameter[] cmdParms = new SqlParameter[]{
		             new SqlParameter("@MeetingSid", Sid)  	
		             };

            // The edited data is inserted as a new meeting with its own id before DelMeeting runs
            // with the old Sid. The saved meeting therefore ends up with a different id from the
            // one that was opened.
            OpeMeeting();

            SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelMeeting", cmdParms);
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='MeetingListD.aspx';</script>");
            
        }
    }
}
