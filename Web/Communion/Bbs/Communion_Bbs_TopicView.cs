/*
 * Shows one bulletin-board topic with its replies, and lets a board master or a user whose
 * UserRule cookie is "1" pin, unpin or delete the topic, or delete a reply, through the "ope"
 * query value. Page_Load reads the topic id from "Sid" and counts a hit on first visit only. It
 * then loads the topic into public string fields for the markup, runs any requested operation, and
 * binds the reply grid. Posting a reply saves it, updates the topic's reply count and last-reply
 * data, and reloads the topic and replies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Communion_Bbs_TopicView : ParentPage
{
    /// <summary>
    /// Number of reply rows returned by the last BindReplyList call.
    /// </summary>
    public int RecordCount;
    public string ItemSid = "";
    public string sTitle = "";
    public string Content = "";
    public string SenderName = "";
    public string SenderTime = "";
    public string HitTimes = "";
    public string ReplyTimes = "";
    public string IsTop = "";
    /// <summary>
    /// Set by GetItemDetail and used in the redirect back to ListView.aspx after pin, unpin or
    /// delete.
    /// </summary>
    public string BoardSid = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            ItemSid = Request["Sid"].ToString();
            string Sid = Request["Sid"].ToString();
            // IsPostBack is false only on the first request, so posting a reply or paging the grid
            // does not raise the hit count.
            if (!Page.IsPostBack)//只有在初次访问时判断IsPostBack，否则在回帖时(也是同一个页面访问)点击率也会增加
            {
                UpdateHitTimes(Sid);
            }

            // Runs before the operation switch so BoardSid is filled for the redirect; for "del"
            // the topic is read before the procedure removes it.
            GetItemDetail(Convert.ToInt32(Sid));
            // Because of the short-circuit ||, the cookie is read only when IsMaster returns
            // false.
            if (Request["ope"] != null && (IsMaster(Sid, m_UserSid) || Request.Cookies["UserRule"].Value.Trim().Equals("1")))
            {
                string ope = Request["ope"].ToString();
                int count = 0;

                switch (ope)
                {
                    case "top":
                        SqlParameter[] zParams ={ 
                                    new SqlParameter("@Sid",Sid),
                                    new SqlParameter("@IsTop",1)                                                             
                                  };
                        count = DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"],
                            CommandType.StoredProcedure, "UpdateBbsItemTop", zParams);

                        // The alert and redirect are registered only when at least one row was
                        // affected; otherwise the page renders with no message.
                        if (count >= 1)
                        {
                            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');window.location='ListView.aspx?BoardSid=" + BoardSid + "';</script>");
                        }
                        break;
                    case "nor":
                        // Unpinning uses inline SQL, while pinning calls a stored procedure; both
                        // are keyed on the topic Sid.
                        string Strzg = "update BbsItem set IsTop=0 where Sid=@Sid";
                        SqlParameter[] norParams ={
                                    new SqlParameter("@Sid",Sid)
                                  };
                        count = DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"],
                           CommandType.Text, Strzg, norParams);
                        if (count >= 1)
                        {
                            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');window.location='ListView.aspx?BoardSid=" + BoardSid + "';</script>");
                        }

                        break;
                    case "del":
                        SqlParameter[] paramss ={                                    
                                    new SqlParameter("@ItemSid",Sid)                                                              
                                  };
                        count = DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"],
                            CommandType.StoredProcedure, "DelBbsItem", paramss);

                        if (count >= 1)
                        {
                            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');window.location='ListView.aspx?BoardSid=" + BoardSid + "';</script>");
                        }
                        break;
                    case "del2":
                        // The reply id comes from "ReplySid", and the script has no redirect, so
                        // the user stays on the topic.
                        string ReplySid = Request["ReplySid"].ToString();
                        SqlParameter[] pars ={                                    
                                    new SqlParameter("@Sid",ReplySid)                                                              
                                  };
                        count = DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"],
                            CommandType.StoredProcedure, "DelBbsReply", pars);
                        if (count >= 1)
                        {
                            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('操作成功!');</script>");
                        }


                        break;
                }

            }
            // Binding comes after the operation, so a reply deleted through "del2" is already gone
            // from the list.
            BindReplyList(Convert.ToInt32(Request["Sid"]));
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks, which run before
        // base.OnInit.
        this.m_ModuleCode = Const.Module_BBS_Code;

        CheckLogin(true);

        CheckPerm();

        base.OnInit(e);

    }

    /// <summary>
    /// Loads the topic through BbsitemBLL and copies its values into the page's string fields.
    /// Content is passed through UbbReplace before display. The BLL is closed and disposed once its
    /// values are read.
    /// </summary>
    public void GetItemDetail(int Sid)
    {
        DallaVan.BLL.BbsitemBLL bll = new DallaVan.BLL.BbsitemBLL(Page);
        DallaVan.Model.Bbsitem m = bll.Get(Sid);
        BoardSid = m.BoardSid.ToString();
        sTitle = m.Title;
        Content = UbbReplace(m.Content);

        SenderName = GetEmployeeName(0, m.SenderSid, 2);
        SenderTime = m.SenderTime;
        HitTimes = m.HitTimes.ToString();
        ReplyTimes = m.ReplyTimes.ToString();
        IsTop = m.IsTop.ToString();
        bll.Close();
        bll.Dispose();
    }

    /// <summary>
    /// 绑定评论
    /// </summary>
    public void BindReplyList(int ItemSid)
    {
        DallaVan.BLL.BbsreplyBLL bll = new DallaVan.BLL.BbsreplyBLL(Page);
        // The query is narrowed to replies of this topic before GetList runs.
        bll.QueryItemSid(ItemSid);
        DataTable dt = bll.GetList();

        GridView1.DataSource = dt;
        GridView1.DataBind();

        bll.Close();
        bll.Dispose();

        // Counts every row in the DataTable, not only those on the current grid page.
        RecordCount = dt.Rows.Count;
    }

    /// <summary>
    /// 更新点击率
    /// </summary>
    public void UpdateHitTimes(string ItemSid)
    {
        string sqlStr = "";

        // The increment happens inside one UPDATE statement, so no separate read of the old value
        // is needed.
        sqlStr = "update BbsItem set HitTimes=HitTimes+1 where Sid=@Sid";
        SqlParameter[] pars ={
                    new SqlParameter("@Sid",ItemSid)
                  };

        DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr, pars);
    }
    /// <summary>
    /// 更新评论
    /// </summary>
    public void UpdateReplyTimes(string ItemSid, string UserSid)
    {
        string sqlStr = "";

        sqlStr = "update BbsItem set ReplyTimes=ReplyTimes+1,LastReplySid=@UserSid,LastReplyTime=@LastReplyTime where Sid=@Sid";
        SqlParameter[] pars ={
                    new SqlParameter("@UserSid",UserSid),
                    new SqlParameter("@LastReplyTime",DateTime.Now.ToString()),
                    new SqlParameter("@Sid",ItemSid)
                  };

        DallaVan.BLL.SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr, pars);
    }


    /// <summary>
    /// Saves a reply from the text boxes, with the current user as author and the current time.
    /// </summary>
    protected void bnSave_Click(object sender, EventArgs e)
    {
        DallaVan.BLL.BbsreplyBLL bll = new DallaVan.BLL.BbsreplyBLL(Page);
        DallaVan.Model.Bbsreply m = new DallaVan.Model.Bbsreply();
        m.Title = this.txTitle.Text;
        m.Content = this.txContent.Text;
        m.ItemSid = Convert.ToInt32(Request["Sid"]);
        m.ReplySid = Convert.ToInt32(m_UserSid);
        m.ReplyTime = DateTime.Now;
        if (bll.Add(m))
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功');</script>");
        }
        bll.Close();
        bll.Dispose();
        // The counter update follows the insert. Reloading the topic afterwards makes the shown
        // ReplyTimes include the new reply.
        UpdateReplyTimes(Request["Sid"].ToString(), m_UserSid);

        GetItemDetail(Convert.ToInt32(Request["Sid"]));
        BindReplyList(Convert.ToInt32(Request["Sid"]));

        // The boxes are cleared so the next postback starts empty.
        this.txTitle.Text = this.txContent.Text = "";
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The new page index is set first, and the list is then rebound because the grid is filled
        // again from the database on each request.
        GridView1.PageIndex = e.NewPageIndex;

        BindReplyList(Convert.ToInt32(Request["Sid"]));
    }

    /// <summary>
    /// Returns true when at least one BbsBoardmaster row links the user to the topic's board, found
    /// through the subquery. For example, if topic 12 is on board 3 and user 7 is listed for board
    /// 3, one row comes back and the result is true.
    /// </summary>
    public bool IsMaster(string ItemSid, string UserSid)
    {
        string sqlStr = "";
        sqlStr = "select * from BbsBoardmaster where UserSid=@UserSid and BoardSid=(select BoardSid from BbsItem where Sid=@Sid)";
        SqlParameter[] pars ={
                    new SqlParameter("@UserSid",UserSid),
                    new SqlParameter("@Sid",ItemSid)
                  };

        DataTable dt = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, sqlStr, pars).Tables[0];


        if (dt.Rows.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
}
