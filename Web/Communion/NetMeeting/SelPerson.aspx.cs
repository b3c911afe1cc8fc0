/*
 * Manages the non-master members of the board named by the BoardSid query value. On the first load
 * it adds any users passed in sUserSid, then fills lbMaster from NetBoardmaster joined with
 * PerInfo. The delete button removes the selected members and refills the list. Login and
 * permission checks run in OnInit, before any of this.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.Model;
using DallaVan.BLL;
using DallaVan.Lib;

public partial class Communion_NetMeeting_SelPerson :ParentPage
{
    public string BoardSid="";//当前许可板sid
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["BoardSid"] != null)
        {
            this.BoardSid = Request["BoardSid"].ToString();
            // Adding and binding happen only on the first request; the delete handler rebinds the
            // list itself on postback.
            if (!Page.IsPostBack)
            {
                if (Request["sUserSid"] != null)//外部调用加入许可板
                {
                    string UserSid = Request["sUserSid"].ToString();
                    if (UserSid.Length > 0)
                    {
                        // Drops the last character, treating it as a trailing separator: "12;34;"
                        // becomes "12;34", which splits into 12 and 34. A value that is not a
                        // number makes Convert.ToInt32 throw.
                        UserSid = UserSid.Substring(0, UserSid.Length - 1);
                        string[] UserSids = UserSid.Split(';');
                        foreach (string ssid in UserSids)
                        {
                            this.AddMember(Convert.ToInt32(this.BoardSid), Convert.ToInt32(ssid));
                        }
                    }
                }
                BindMaster(this.BoardSid);
            }
        }
    }
    protected override void OnInit(System.EventArgs e)
    {
        m_ModuleCode = "";
        // These checks run before base.OnInit, so they finish ahead of Page_Load.
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    public void BindMaster(string BoardSid)
    {
        string strsql = "";
        // IsMaster=0 keeps masters out of the list. Each item shows the person's Name and carries
        // UserSid as its value, which bnDel_Click reads.
        strsql = "select b.Sid,b.UserSid,p.Name from NetBoardmaster b inner join PerInfo p on b.UserSid=p.UserSid where b.BoardSid=" + Convert.ToInt32(BoardSid).ToString() + " and b.IsMaster=0";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strsql).Tables[0];
        lbMaster.DataSource = dt;
        lbMaster.DataTextField = "Name";
        lbMaster.DataValueField = "UserSid";
        lbMaster.DataBind();
    }
    public void AddMember(int BoardSid, int UserSid)
    {
        NetboardmasterBLL nomBll = new NetboardmasterBLL(this.Page);
        nomBll.QueryBoardSid(BoardSid);
        nomBll.QueryUserSid(UserSid);
        DataTable dt = nomBll.GetList();
        // A row is inserted only when the board and user pair is not already stored, so repeated
        // sids add one member.
        if (dt.Rows.Count <= 0)
        {
            Netboardmaster nom = new Netboardmaster();
            nom.BoardSid = BoardSid;
            nom.UserSid = UserSid;
            nom.IsMaster = 0;
            nomBll.Add(nom);
        }
        nomBll.Close();
        nomBll.Dispose();
    }
    public void DelMaster(int BoardSid,int UserSid)
    {
        string strsql = "delete from Netboardmaster where BoardSid=" + BoardSid.ToString() + " and UserSid=" + UserSid.ToString();
        SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strsql);
    }
    protected void bnDel_Click(object sender, EventArgs e)
    {
        for (int i = lbMaster.Items.Count - 1; i >= 0; i--)
        {
            ListItem item = lbMaster.Items[i];
            if (item.Selected)
            {
                DelMaster(Convert.ToInt32(this.BoardSid), Convert.ToInt32(item.Value));
            }
        }
        // Rebinding makes the list show the rows that remain after deletion.
        BindMaster(this.BoardSid);
    }
}
