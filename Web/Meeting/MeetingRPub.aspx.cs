/*
 * Creates or renames a meeting room record that has only a name. When the request carries Sid,
 * Page_Load fills txName with that room's stored name, and bnSave_Click edits that room; without
 * Sid, saving adds a new room. OnInit runs the login and permission checks before the base
 * initialisation.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Meeting_MeetingRPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs only on the first GET that has a Sid, so on a postback the text the user typed
        // in txName is not replaced by the stored name.
        if (!Page.IsPostBack && Request["Sid"] != null)
        {
            int sid = Convert.ToInt32(Request["Sid"]);
            MeetingroomBLL mm = new MeetingroomBLL(Page);                       //'实例化
            Meetingroom meetingr = mm.Get(sid);

            txName.Text = meetingr.Name;                      //'将结果赋值给控件

            mm.Close();                                          //'关闭commom对象
            mm.Dispose();                                        //'释放commom对象
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "006005002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        MeetingroomBLL mm = new MeetingroomBLL(Page);        //'实例化
        Meetingroom ml = new Meetingroom();

        // Sid is read from the request again at save time: if it is missing a new room is added,
        // and if it is present that room is edited.
        if (Request["Sid"] == null)
        {
            ml.Name = txName.Text;

            if (mm.Add(ml))
            {
                mm.Close();                                     //'关闭commom对象
                mm.Dispose();   

                // The alert and the redirect to MeetingRList.aspx are registered only when Add
                // returns true; if it returns false, the page simply renders again with no
                // message.
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='MeetingRList.aspx';</script>");
            }

        }
        else
        {
            ml.Sid = Convert.ToInt32(Request["Sid"]);
            ml.Name = txName.Text;

            // Edit uses the Sid and the new name; if it returns false, there is no alert and no
            // redirect.
            if (mm.Edit(ml))
            {
                mm.Close();                                     //'关闭commom对象
                mm.Dispose();                                   //'释放commom对象

                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='MeetingRList.aspx';</script>");
            }

        }
    }
}
