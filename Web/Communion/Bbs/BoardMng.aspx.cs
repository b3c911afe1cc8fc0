/*
 * Manages the moderators of one forum board, identified by the BoardSid request value. On the
 * first load, each user id in the semicolon-separated UserSid query string is added as a
 * moderator, then lbMaster is filled with moderator names joined from PerInfo. The delete button
 * removes every selected moderator and refills the list. Login and permission checks run in OnInit
 * before page loading.
 */
using System;
using System.Configuration;
using System.Data;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Communion_Bbs_BoardMng : ParentPage
{
    /// <summary>
    /// Refilled from the request on every load, including postbacks, so bnDel_Click can use it.
    /// </summary>
    public string BoardSid = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        
        if (Request["BoardSid"] != null)
        {
            BoardSid = Request["BoardSid"].ToString();
            // Adding and binding happen only on the first request, so a delete postback does not
            // add the query-string users again.
            if (!Page.IsPostBack)
            {
                if (Request.QueryString["UserSid"] != null)
                {
                    string[] UserSids;
                    string tmpUserSid = Request.QueryString["UserSid"].ToString();
                    if (tmpUserSid.Length > 0)
                    {
                        // Drops the trailing separator before splitting, e.g. "12;34;" becomes
                        // "12;34" and then ids 12 and 34.
                        tmpUserSid = tmpUserSid.Substring(0, tmpUserSid.Length - 1);
                        UserSids = tmpUserSid.Split(';');
                        foreach (string strU in UserSids)
                        {
                            AddMaster(Convert.ToInt32(BoardSid), Convert.ToInt32(strU));
                        }
                    }
                }
                BindMaster(BoardSid);
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);//是否要验证身份
        CheckPerm();
        base.OnInit(e);
    }
    // 取得版主
    public void BindMaster(string BoardSid)
    {
        string strSql = "";
        strSql = "select b.Sid,b.UserSid,p.Name from BbsBoardmaster b inner join PerInfo p on b.UserSid=p.UserSid where b.BoardSid=" + Convert.ToInt32(BoardSid).ToString();
        DataTable dt=new DataTable();
        dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        lbMaster.DataSource = dt;
        lbMaster.DataTextField = "Name";
        // Each item's value is the user id, which bnDel_Click reads back for deletion.
        lbMaster.DataValueField = "UserSid";
        lbMaster.DataBind();
    }
    // 增加版主
    public void AddMaster(int BoardSid, int UserSid)
    {
        BbsboardmasterBLL dbBoardmaster = new BbsboardmasterBLL(Page);
        dbBoardmaster.QueryBoardSid(BoardSid);
        dbBoardmaster.QueryUserSid(UserSid);
        DataTable dtBoardmaster = dbBoardmaster.GetList();
        // Adds only when no row exists for this board and user, so repeated ids add nothing.
        if (dtBoardmaster.Rows.Count <= 0)
        {
            Bbsboardmaster bfBm = new Bbsboardmaster();
            bfBm.BoardSid = BoardSid;
            bfBm.UserSid = UserSid;
            dbBoardmaster.Add(bfBm);           
        }
        dbBoardmaster.Close();
        dbBoardmaster.Dispose();
    }
    // 删除版主
    public void DelMaster(int BoardSid, int UserSid)
    {
        string strSql = "";
        strSql = "delete from Bbsboardmaster where BoardSid=" + BoardSid.ToString() + " and UserSid=" + UserSid.ToString();
        SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql);
    }

    protected void bnDel_Click(object sender, EventArgs e)
    {
        for (int i = lbMaster.Items.Count - 1; i >= 0; i--)
        {
            System.Web.UI.WebControls.ListItem li = lbMaster.Items[i];
            if (li.Selected)
            {
                DelMaster(Convert.ToInt32(BoardSid), Convert.ToInt32(li.Value));
            }
        }
        // Rebinding shows the list without the deleted moderators.
        BindMaster(BoardSid);
    }
}
