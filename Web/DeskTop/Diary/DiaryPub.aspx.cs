/*
 * Handles the diary-posting page. On init it requires login and permission, and on load it
 * attaches the client Check to the save button. On save it builds a Sysdiary from the two text
 * boxes, the current user and the current time, and adds it through SysdiaryBLL.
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

public class DeskTop_Diary_DiaryPub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox txTitle;
    protected TextBox txContent;
    protected Button bnSend;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        bnSend.Attributes.Add("onclick", "return Check()");
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // The login and permission checks run before base.OnInit, and m_ModuleCode is cleared
        // first.
        base.CheckLogin(true);

        base.CheckPerm();

        base.OnInit(e);
    }

    protected void bnSend_Click(object sender, EventArgs e)
    {
        SysdiaryBLL blol = new SysdiaryBLL(Page);
        Sysdiary model = new Sysdiary();
        model.Title = txTitle.Text;
        model.Content = txContent.Text;
        model.UserSid = Convert.ToInt32(m_UserSid);
        model.Pubdate = DateTime.Now;
        // Only a true result from Add shows the success alert and moves to DiaryList.aspx; a false
        // result leaves the page as it is.
        if (blol.Add(model))
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='DiaryList.aspx';</script>");
        }
        // Close and Dispose run whichever way Add returns.
        blol.Close();
        blol.Dispose();
    }
}
