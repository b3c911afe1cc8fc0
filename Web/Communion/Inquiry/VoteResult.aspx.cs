/*
 * Shows one vote topic chosen by the Sid query value: reads its name and AllowSee flag, and only
 * when the flag is 1 loads its items and totals their vote counts into public fields for the page
 * markup. Otherwise a startup script alerts and sends the browser back to VoteList.aspx. OnInit
 * runs the login and permission checks before the page loads.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Communion_Inquiry_VoteResult : ParentPage
{
    public string Name = "";
    public int Sum;
    public System.Data.DataTable dtItem = new System.Data.DataTable();
    //投票结果可查看1，不可查看0;
    public int AllowSee;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            // A Sid that is not an integer makes Convert.ToInt32 throw here.
            int InfoSid = Convert.ToInt32(Request["Sid"]);
            VinfoBLL infobll = new VinfoBLL(this.Page);
            Vinfo info = infobll.Get(InfoSid);
            Name = info.Name;
            AllowSee = info.AllowSee;
            infobll.Close();
            infobll.Dispose();

            //只有主题表“查看投票结果”可查看，才能看投票结果。
            if (AllowSee.Equals(1))
            {
                dtItem = GetVoteItem(InfoSid);
                // Sum adds up each row's VCount, so rows counting 3 and 5 give 8.
                for (int i = 0; i < dtItem.Rows.Count; i++)
                {
                    //得到总票数
                    Sum += Convert.ToInt32(dtItem.Rows[i]["VCount"]);
                }
            }
            else
            {
                // On this path dtItem stays empty and Sum stays 0.
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('本主题不允许查看投票结果!');window.location='VoteList.aspx';</script>");
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }


    public DataTable GetVoteItem(int InfoSid)
    {
        VitemBLL itembll = new VitemBLL(this.Page);
        // Filters the items to the given topic before GetList reads them.
        itembll.QueryInfoSid(InfoSid);
        System.Data.DataTable dt = itembll.GetList();
        itembll.Close();
        itembll.Dispose();
        return dt;
    }
}
