/*
 * Lets a logged-in user post a new topic to a board. OnInit checks login and permission before the
 * page loads, Page_Load reads the board id from the request, and the save handler builds the topic
 * record with zeroed counters, stores it, then alerts and returns to the board's list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Model;
using DallaVan.BLL;

public partial class Communion_Bbs_TopicAdd : ParentPage
{
    public int BoardSid;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["BoardSid"] != null)
        {
            // A missing BoardSid leaves the field at 0, while a non-numeric one makes
            // Convert.ToInt32 throw.
            BoardSid = Convert.ToInt32(Request["BoardSid"]);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode="";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        BbsitemBLL tb = new BbsitemBLL(this.Page);
        Bbsitem bm = new Bbsitem();

        bm.BoardSid=BoardSid;
        bm.Title=txTitle.Text;
        bm.Content=StrEncode(txContent.Text);
        bm.SenderSid = Convert.ToInt32(m_UserSid);
        bm.SenderTime = System.DateTime.Now.ToString();
        bm.HitTimes=0;
        bm.ReplyTimes=0;
        bm.LastReplySid=-1;
        bm.LastReplyTime="";
        bm.Ip="";
        bm.BulletIn=0;
        bm.IsTop=0;
        // Only a successful add closes the business object and redirects, so a failed add shows no
        // message.
        if(tb.Add(bm))
        {
            tb.Close();
            tb.Dispose();

            // The board id is carried back so ListView opens on the same board.
            ClientScript.RegisterStartupScript(GetType(),"","<script>alert('保存成功!');window.location='ListView.aspx?BoardSid="+BoardSid.ToString()+"';</script>");		 
        } 
    }
}
