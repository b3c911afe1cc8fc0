/*
 * Shows one diary entry: OnInit sets an empty module code, requires login and checks permission
 * before base initialization, then Page_Load loads the entry named by the Sid query value and
 * fills the public title, HTML-formatted content and date strings.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;

public class DeskTop_Diary_DiaryView : ParentPage, IRequiresSessionState
{
    protected HtmlForm form1;

    public string sTitle=""; //主题
    public string Content=""; //内容
    public string Pubdate=""; //时间

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["Sid"] != null)
        {
            // A non-numeric Sid makes Convert.ToInt32 throw a FormatException; without Sid the
            // three fields stay empty.
            int sId = Convert.ToInt32(Request.QueryString["Sid"]);
            SysdiaryBLL SysDiaryBll = new SysdiaryBLL(this.Page);
            DallaVan.Model.Sysdiary sModel = SysDiaryBll.Get(sId);
            sTitle = sModel.Title;
            Content = DallaVan.Lib.StringUtils.ToHtml(sModel.Content);
            Pubdate = sModel.Pubdate.ToString();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // 模块代码
        this.m_ModuleCode = "";
        // 检测是否登录 
        this.CheckLogin(true);
        // 检测是否有权限
        this.CheckPerm();

        base.OnInit(e);
    }
}
