/*
 * Reads the "Sid" request value, loads that vote topic's name and option rows, and totals each
 * option's VCount into Sum, all kept in public fields. OnInit requires login and a permission
 * check before base initialisation runs. GetVoteItem supplies the option table to Page_Load, while
 * GetItemUser separately lists the voters of one option, separated by semicolons.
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
        // When Sid is missing, Name is "", dtItem is empty and Sum is 0.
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
                // Example: options with VCount 2, 4 and 1 make Sum 7.
                Sum = Sum + Convert.ToInt32(dtItem.Rows[i]["VCount"]);
            }
            #endregion

        }
    }



    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // Login is checked first, then permissions, and only then base.OnInit runs.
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
        // QueryInfoSid sets the filter that the following GetList applies.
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
        // No voters for the option gives an empty string.
        if (dt.Rows.Count > 0)
        {
            string strItem = "";
            string ItemUser = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int UserSid = Convert.ToInt32(dt.Rows[i]["UserSid"]);
                // A UserSid of -1 is an anonymous vote and is written as 匿名 ("anonymous").
                if (UserSid != -1)
                {
                    strItem = GetEmployeeName(0, UserSid, 2);
                }
                else
                {
                    strItem = "匿名";
                }
                // The separator follows every name, including the last: "a;b;".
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
