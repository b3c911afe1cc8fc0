/*
 * Maintains which users are flagged IsMaster=1 in NetBoardmaster for the board whose id comes in
 * the BoardSid request value, and lists them by name in lbMaster. On a first, non-postback load,
 * any user ids passed in sUserSid are made masters before the list is bound. The delete button
 * clears the flag for the selected list items and rebinds. BoardSid is kept in a field so the
 * button handler can reuse it.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Communion_NetMeeting_BoardMng : ParentPage
{
    /// <summary>
    /// Set from the request on each load that carries BoardSid; when none is given it stays empty
    /// and nothing is added or bound.
    /// </summary>
    public string BoardSid = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["BoardSid"] != null)
        {
            this.BoardSid = Request["BoardSid"].ToString();
            if (!this.Page.IsPostBack)
            {
                if (Request["sUserSid"] != null)
                {
                    string s1;
                    s1 = Request["sUserSid"].ToString();
                    if (s1.Length > 0)
                    {
                        // Each id is expected to end with a semicolon, so the last character is
                        // dropped before splitting: "5;7;" becomes "5;7" and yields ids 5 and 7.
                        s1 = s1.Substring(0, s1.Length - 1);
                        string[] s2;
                        s2 = s1.Split(Convert.ToChar(";"));
                        foreach (string s3 in s2)
                        {
                            this.AddMaster(Convert.ToInt32(this.BoardSid) , Convert.ToInt32(s3));
                        }
                    }
                }
                this.BindMaster(this.BoardSid);
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        base.m_ModuleCode = "";
        base.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
    #region 绑定主持人信息
    public void BindMaster(string BoardSid)
    {
        string strSQL = "";
        strSQL = "select b.Sid,b.UserSid,p.Name from NetBoardmaster b inner join PerInfo p on b.UserSid=p.UserSid where b.BoardSid=" + Convert.ToInt32(BoardSid).ToString() + " and b.IsMaster=1";
        DataTable d1 = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text , strSQL).Tables[0];
        this.lbMaster.DataSource = d1;
        this.lbMaster.DataTextField = "Name";
        this.lbMaster.DataValueField = "UserSid";
        this.lbMaster.DataBind();
    }
    #endregion
    #region 添加主持人
    public void AddMaster(int BoardSid, int UserSid)
    {
        NetboardmasterBLL bll = new NetboardmasterBLL(this.Page);
        bll.QueryBoardSid(BoardSid);
        bll.QueryUserSid(UserSid);

        DataTable d = bll.GetList();
        // With no row for this board and user, a new master row is inserted. Otherwise only the
        // first matching row is checked and set back to IsMaster=1 if it was cleared, so adding
        // the same user again creates no duplicate.
        if (d.Rows.Count <= 0)
        {
            Netboardmaster bm = new Netboardmaster();
            bm.BoardSid = BoardSid;
            bm.UserSid = UserSid;
            bm.IsMaster = 1;
            bll.Add(bm);
        }
        else
        {
            if (d.Rows[0]["IsMaster"].ToString().Trim() != "1")
            {
                string strSQL = "";
                strSQL = "update NetBoardmaster set IsMaster=1 where Sid=" + d.Rows[0]["Sid"].ToString();
                SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text , strSQL);
            }
        }
        bll.Close();
        bll.Dispose();

    }
    #endregion

    public void DelMaster(int BoardSid, int UserSid)
    {
        // The row is kept and only flagged off, which lets AddMaster revive it later.
        string strSQL = "update Netboardmaster set IsMaster=0 where BoardSid=" + BoardSid.ToString() + " and UserSid=" + UserSid.ToString();
        SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text , strSQL);
    }

    protected void bnDel_Click(object sender, EventArgs e)
    {
        for (int i = lbMaster.Items.Count - 1; i >= 0; i--)
        {
            ListItem d = lbMaster.Items[i];
            if (d.Selected)
            {
                this.DelMaster(Convert.ToInt32(this.BoardSid), Convert.ToInt32(d.Value));
            }
        }
        // Rebinding drops the users just unflagged, since the query keeps only IsMaster=1 rows.
        this.BindMaster(this.BoardSid);
    }
}
