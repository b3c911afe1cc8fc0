/*
 * Shows one stored mobile message: OnInit sets the module code and runs the login and permission
 * checks, then Page_Load loads the record named by the Sid request value and copies its content,
 * sending number and publish date into public string fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.Configuration;

using DallaVan.BLL;
using DallaVan.Lib;
using DallaVan.Model;


public class DeskTop_Msg_MobileView : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// Empty by default, so a request without Sid leaves all three blank.
    /// </summary>
    public string  Content="";
    public string  SendMobile="";
    public string  Pubdate="";
    /// <summary> 
    /// Load:初始化事件
    /// </summary> 
    /// <param name="sender">引发事件的对象</param> 
    /// <param name="e">事件的参数</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            // A Sid that is not a whole number makes Convert.ToInt32 throw.
            int id = Convert.ToInt32(Request["Sid"]);
            MobilemsgBLL dal = new MobilemsgBLL(Page);
            Mobilemsg model = dal.Get(id);
            this.Content = model.Content;
            this.SendMobile = model.SendMobile;
            this.Pubdate = model.Pubdate.ToString();
            ((CommonBaseBusiness)dal).Close();
			dal.Dispose();
        }
    }

    /// <summary> 
    /// OnInit:初始化事件
    /// </summary> 
    /// <param name="e">事件的参数</param>
    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before both checks run, and all of this happens before
        // base.OnInit.
        this.m_ModuleCode = "001005002002";
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }
}
