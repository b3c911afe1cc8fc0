/*
 * Loads one vote topic named by the "Sid" request value and exposes its name, its option rows and
 * their summed vote count as public fields. OnInit checks login and permissions before base
 * initialisation. Page_Load then reads the topic, fetches its options through GetVoteItem and adds
 * up VCount. GetItemUser is a separate lookup that builds a semicolon-joined voter list for one
 * option.
 */
using System;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;
using System.Data;

public partial class Communion_Inquiry_VoteResult2 : ParentPage
{
    public string Name = "";
    public string ItemUser = "";
    public System.Data.DataTable dtItem = new System.Data.DataTable();
    public int Sum;
    public int AllowSee;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Without Sid nothing loads: Name stays "", dtItem stays empty and Sum stays 0.
        if (Request["Sid"] != null)
        {
            #region Add
            int InfoSid = Convert.ToInt32(Request["Sid"]);
            VinfoBLL VinfoBll = new VinfoBLL(this.Page);
            Vinfo model = VinfoBll.Get(InfoSid);
            Name = model.Name;
            VinfoBll.Close();
            VinfoBll.Dispose();

            dtItem = GetVoteItem(InfoSid);

            //获得总票数
            for (int i = 0; i < dtItem.Rows.Count; i++)
            {
                // Example: VCount values 3, 5 and 0 give Sum 8.
                Sum = Sum + Convert.ToInt32(dtItem.Rows[i]["VCount"]);
            }
            #endregion

        }
    }



    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // These checks run before base.OnInit, so they come before Page_Load.
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// 获取投票项
    /// </summary>
    public System.Data.DataTable GetVoteItem(int InfoSid)
    {
        VitemBLL VitemBll = new VitemBLL(this.Page);
        // The InfoSid filter must be set before GetList, which returns the matching option rows.
        VitemBll.QueryInfoSid(InfoSid);

        System.Data.DataTable dt = VitemBll.GetList();
        VitemBll.Close();
        VitemBll.Dispose();
        return dt;
    }

    /// <summary>
    /// 返回投票选项的用户名
    /// </summary>
    public string GetItemUser(int ItemSid)
    {
        VitemdetailBLL bll = new VitemdetailBLL(this.Page);
        bll.QueryItemSid(ItemSid);
        System.Data.DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        // An option with no detail rows yields "".
        if (dt.Rows.Count > 0)
        {
            string strItem = "";
            string ItemUser = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int UserSid = Convert.ToInt32(dt.Rows[i]["UserSid"]);
                // UserSid -1 marks an anonymous vote, shown as 匿名 ("anonymous").
                if (UserSid != -1)
                {
                    strItem = GetEmployeeName(0, UserSid, 2);
                }
                else
                {
                    strItem = "匿名";
                }
                // Each entry ends with ";", so users 12 and -1 give "name;匿名;".
                ItemUser += strItem + ";";
            }
            return ItemUser;
        }
        else
        {
            return "";
        }
    }
    
}
