/*
 * Code-behind for a chat page tied to one board: on the first load it fills the action, face and
 * font drop-downs from the data layer and looks up the board name, and it exposes Ajax methods
 * that client script calls to send and fetch messages, list online users, log out, close the board
 * and check whether it is open. Page_Load stores the current user's sid in Session["UserSid"], and
 * most Ajax methods read it back from there, so the page must have loaded in the same session
 * before those calls work.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Communion_NetMeeting_Chat : ParentPage
{
    /// <summary>
    /// Filled only on a first, non-postback load whose request carries BoardSid; otherwise it stays
    /// empty.
    /// </summary>
    public string BoardName = "";
    #region 页面处理
    protected void Page_Load(object sender, EventArgs e)
    {
        // Registers this page type with the Ajax library so the methods marked AjaxMethod below
        // can be called from client script.
        Ajax.Utility.RegisterTypeForAjax(typeof(Communion_NetMeeting_Chat));
        // The Ajax methods call Session["UserSid"].ToString(), which throws a
        // NullReferenceException if this line has not run earlier in the session.
        Session["UserSid"] = m_UserSid;
        // Each selection change in the person list calls the client-side ChangePerson function.
        lbPerson.Attributes.Add("onchange", "ChangePerson()");
        if (!Page.IsPostBack)
        {
            if (Request["BoardSid"] != null)
            {
                // Convert.ToInt32 throws a FormatException on a non-numeric value such as "abc".
                int id = Convert.ToInt32(Request["BoardSid"]);
                BoardName = GetBoardName(id);
            }
            BindAction();
            BindFace();
            BindFont();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // Runs before Page_Load: the module code is set to empty before the ParentPage login and
        // permission checks run.
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();

        base.OnInit(e);
    }
    #endregion

    #region 网络白板
    /// <summary>
    /// 获取白板名
    /// </summary>
    /// <param name="Sid"></param>
    public string GetBoardName(int Sid)
    {
        //白板对象集
        NetboardBLL nbbll = new NetboardBLL(this.Page);
        // Filters by sid and returns the Name of the first matching row, or "" when the sid
        // matches nothing.
        nbbll.QuerySid(Sid);
        DataTable dt = nbbll.GetList();
        if (dt.Rows.Count > 0)
        {
            return dt.Rows[0]["Name"].ToString();
        }
        return "";
    }
    #endregion
    #region 绑定处理类
    /// <summary>
    /// 绑定动作列表
    /// </summary>
    public void BindAction()
    {
        NetactionBLL nabll = new NetactionBLL(this.Page);
        // Actions and faces come from the same source and differ only in this type value: 1 here,
        // 2 in BindFace.
        nabll.QueryType(1);
        DataTable dt = nabll.GetList();
        // The table is taken before the business object is closed and disposed, and only then
        // bound.
        nabll.Close();
        nabll.Dispose();

        dlAction.DataSource = dt;
        dlAction.DataTextField = "Name";
        // The list shows Name but posts Des as the selected value.
        dlAction.DataValueField = "Des";
        dlAction.DataBind();
    }
    /// <summary>
    /// 绑定表情列表
    /// </summary>
    public void BindFace()
    {
        NetactionBLL nabll = new NetactionBLL(this.Page);
        nabll.QueryType(2);
        DataTable dt = nabll.GetList();
        nabll.Close();
        nabll.Dispose();

        dlFace.DataSource = dt;
        dlFace.DataTextField = "Name";
        dlFace.DataValueField = "Des";
        dlFace.DataBind();
    }
    /// <summary>
    /// 绑定字体列表
    /// </summary>
    public void BindFont()
    {
        NetfontBLL nbll = new NetfontBLL(this.Page);
        nbll.QueryType(1);
        DataTable dt = nbll.GetList();
        nbll.Close();
        nbll.Dispose();

        dlFont.DataSource = dt;
        dlFont.DataTextField = "Name";
        dlFont.DataValueField = "Des";
        dlFont.DataBind();
    }
    /// <summary>
    /// 指定白板的所有人员
    /// </summary>
    /// <param name="BoardSid"></param>
    public void BindBoardPerson(string BoardSid)
    {
        string s = "";
        // The board id is passed as a parameter. Members are joined to personnel records by
        // UserSid to get their names.
        s = "select m.UserSid,p.Name from NetBoardmaster m inner join PerInfo p on m.UserSid=p.UserSid where m.BoardSid=@BoardSid";
        SqlParameter[] _Sql = { new SqlParameter("@BoardSid", BoardSid) };
        DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, s, _Sql).Tables[0];
        lbPerson.DataSource = dt;
        lbPerson.DataTextField = "Name";
        // Text and value are both Name, so the selected value is a person's name, not a UserSid.
        lbPerson.DataValueField = "Name";
        lbPerson.DataBind();
    }
    #endregion
    #region 接口
    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public string GetNetMsg(string BoardSid)
    {
        string reset = "";
        string UserSid = Session["UserSid"].ToString();
        SqlParameter[] _Sql = { new SqlParameter("@BoardSid", BoardSid), new SqlParameter("@UserSid", UserSid) };
        // The stored procedure receives the board and the session user and returns the rows that
        // are formatted below.
        DataTable dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetNetBoardMsg", _Sql).Tables[0];
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            string FromUser = dt.Rows[i]["FromUser"].ToString();
            string ToUser = dt.Rows[i]["ToUser"].ToString();
            string Content = dt.Rows[i]["Content"].ToString();
            string Act = dt.Rows[i]["Act"].ToString();
            if (Act.Trim() != "")
            {
                // A non-blank action is wrapped in 【】, so "wave" becomes "【wave】"; a blank one
                // adds nothing.
                Act = "【" + HttpUtility.HtmlEncode(Act) + "】";
            }
            string Face = dt.Rows[i]["Face"].ToString();
            string Font = dt.Rows[i]["Font"].ToString();
            string Color = dt.Rows[i]["Color"].ToString();
            // Shows only the time of day, in the server culture's short time format.
            string PubTime = Convert.ToDateTime(dt.Rows[i]["PubTime"]).ToShortTimeString();
            // Rows with a sender use the full "sender action 对 recipient face：content (time)"
            // layout. Rows without one show only their content.
            if (FromUser != "")
            {
                // Color follows a literal '#', so a value like "ff0000" gives "COLOR: #ff0000".
                // Content goes through Replace_GTLT, while most other fields use HtmlEncode.
                reset = reset + string.Format("<span class='chatmsg' style='COLOR: #{0};font-size:{1}'>{2}&nbsp;{3}&nbsp;对{4}&nbsp;{5}：{6}&nbsp;({7})</span><br>", HttpUtility.HtmlEncode(Color), HttpUtility.HtmlEncode(Font), FromUser, Act, HttpUtility.HtmlEncode(ToUser), HttpUtility.HtmlEncode(Face), Replace_GTLT(Content), PubTime);
            }
            else
            {
                reset = reset + string.Format("<span class='chatmsg' style='COLOR: #{0};font-size:{1}'>{2}</span><br>", HttpUtility.HtmlEncode(Color), HttpUtility.HtmlEncode(Font), Content);
            }
        }
        // Runs after every row has been formatted, with the same board and user, so the update
        // follows the read.
        SetMsgPos(BoardSid, UserSid);
        return reset;
    }

    private string Replace_GTLT(string strInput)
    {
        // Only angle brackets are replaced: "a<b>&" becomes "a&lt;b&gt;&", and ampersands and
        // quotes are left as they are.
        string result = strInput.Replace("<", "&lt;");
        result = result.Replace(">", "&gt;");
        return result;
    }

    private string TestYourself(string strInput)
    {
        // Returns "你" when the input equals UserName exactly; otherwise returns the input
        // unchanged.
        if (strInput == UserName)
        {
            return "你";
        }
        return strInput;
    }

    private void SetMsgPos(string BoardSid, string UserSid)
    {
        SqlParameter[] _Sql = {
                                  new SqlParameter("@BoardSid", BoardSid),
                                  new SqlParameter("@UserSid", UserSid)
                              };
        SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateNetBoardMsg", _Sql);

    }

    public string UserName
    {
        get
        {
            // Returns a fixed string, so TestYourself matches only that exact value.
            return "UserNameA";
        }
    }

    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public void SendMsg(string ToUser, string Content, string Act, string Face, string Font, string Color, string BoardSid)
    {
        string UserSid = Session["UserSid"].ToString();
        NetchatBLL nbll = new NetchatBLL(this.Page);
        Netchat model = new Netchat();
        // The sender's name is looked up from the session sid, using the same 0 and 2 arguments as
        // the other name lookups.
        model.FromUser = GetEmployeeName(0, Convert.ToInt32(UserSid), 2);
        model.ToUser = ToUser;
        // Only the sender is trimmed, so sender "Li " with recipient "Li" matches and the
        // recipient is stored as "自己".
        if (model.FromUser.Trim().Equals(model.ToUser))
            model.ToUser = "自己";
        model.Content = Content;
        model.Act = Act;
        model.Face = Face;
        model.Font = Font;
        model.Color = Color;
        // Every message is saved as public, stamped with the server's local time.
        model.IsPublic = 1;
        model.BoardSid = Convert.ToInt32(BoardSid);
        model.PubTime = DateTime.Now;
        // The record is added before the business object is closed and disposed.
        nbll.Add(model);
        nbll.Close();
        nbll.Dispose();
    }

    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public string GetOnlineUser(string BoardSid)
    {
        string reset = "";
        NetboardmasterBLL nbll = new NetboardmasterBLL(this.Page);
        // Filters to this board's members whose online flag is 1.
        nbll.QueryBoardSid(Convert.ToInt32(BoardSid));
        nbll.QueryIsOnline(1);
        DataTable dt = nbll.GetList();
        nbll.Close();
        nbll.Dispose();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            reset += GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ",";
        }
        // Names are joined with commas and the trailing comma is dropped: two rows give "A,B", and
        // no rows give "".
        return reset.TrimEnd(',');
    }

    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public void Logout(string BoardSid)
    {
        string UserSid = Session["UserSid"].ToString();
        // This local variable hides the UserName property inside this method.
        string UserName = GetEmployeeName(0, Convert.ToInt32(UserSid), 2);
        SqlParameter[] _Sql = { new SqlParameter("@BoardSid", BoardSid), new SqlParameter("@UserSid", UserSid), new SqlParameter("@UserName", UserName) };
        SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateNetLogout", _Sql);
    }

    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public void NetOver(string BoardSid)
    {
        // IsMaster reads m_UserSid, so the field is set from the session first.
        m_UserSid = Session["UserSid"].ToString();
        // A caller who is not a master of the board returns without any change.
        if (!IsMaster(Convert.ToInt32(BoardSid)))
            return;
        SqlParameter[] _Sql = { new SqlParameter("@BoardSid", BoardSid) };
        SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateNetOver", _Sql);
    }

    /// <summary>
    /// Unlike the other Ajax methods, this one declares no session requirement and does not read
    /// the session.
    /// </summary>
    [Ajax.AjaxMethod()]
    public string CheckOpen(string BoardSid)
    {
        NetboardBLL nbll = new NetboardBLL(this.Page);
        nbll.QuerySid(Convert.ToInt32(BoardSid));
        DataTable dt = nbll.GetList();
        nbll.Close();
        nbll.Dispose();
        // Returns the board's IsOpen value as text, or "1" when no board matches the sid.
        if (dt.Rows.Count > 0)
            return dt.Rows[0]["IsOpen"].ToString();
        return "1";
    }

    #endregion

    #region 是否白板管理员
    /// <summary>
    /// Returns true when any row matches this board, the user in m_UserSid and a master flag of 1.
    /// Callers must set m_UserSid first, as NetOver does.
    /// </summary>
    public bool IsMaster(int BoardSid)
    {
        NetboardmasterBLL nmbll = new NetboardmasterBLL(this.Page);
        nmbll.QueryBoardSid(BoardSid);
        nmbll.QueryUserSid(Convert.ToInt32(m_UserSid));
        nmbll.QueryIsMaster(1);
        DataTable dt = nmbll.GetList();
        nmbll.Close();
        nmbll.Dispose();
        if (dt.Rows.Count > 0)
        {
            return true;
        }
        return false;
    }
    #endregion
}
