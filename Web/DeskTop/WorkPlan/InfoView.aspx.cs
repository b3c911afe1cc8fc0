/*
 * Loads one record, chosen by the numeric Sid request value, into three public strings that the
 * page's markup writes out. During initialization the module code is set, then login and
 * permission checks run.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class DeskTop_WorkPlan_InfoView : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    public string sTitle = "";
    public string Content = "";
    public string Pubdate = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            // Convert.ToInt32 throws a FormatException on a non-numeric Sid.
            int n_Sid = Convert.ToInt32(Request["Sid"]);
            DallaVan.BLL.DaycompleteBLL oBase = new DallaVan.BLL.DaycompleteBLL(this.Page);
            DallaVan.Model.Daycomplete oBaseModel = oBase.Get(n_Sid);
            sTitle = HttpUtility.HtmlEncode(oBaseModel.Title);
            Content = oBaseModel.Content;
            Pubdate = Convert.ToDateTime(oBaseModel.PubDate).ToShortDateString();
            oBase.Close();
            oBase.Dispose();
        }

    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before CheckLogin and CheckPerm run, ahead of base.OnInit.
        m_ModuleCode = "001008002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
