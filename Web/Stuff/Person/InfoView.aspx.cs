/*
 * Shows a read-only profile of one employee. On the first request, Page_Load reads the employee id
 * from the request, and four loaders fill public string fields from separate business objects:
 * account, personal details, contact details, and education and work history. Each loader also
 * stores its record's own row id in a text box. OnInit requires a login and a permission check
 * before the page initialises. Each loader creates its business object, reads the data, then
 * closes and disposes the object.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

public partial class Stuff_Person_InfoView : ParentPage,System.Web.SessionState.IRequiresSessionState
{
    #region 字段
    /// <summary>
    /// Account fields filled by GetUserInfo; every string field starts empty, so a record that is
    /// not found leaves blank text.
    /// </summary>
    public string Username = "";
    public string Rule = "";
    public string IsOpen = "";

    /// <summary>
    /// Personal fields filled by GetPerInfo; Depart and Duty stay empty when their id column holds
    /// -1.
    /// </summary>
    public string Name = "";
    public string Sex = "";
    public string Marry = "";
    public string Birthday = "";
    public string Height = "";
    public string Weight = "";
    public string NatPlace = "";
    public string Nation = "";
    public string Cardtype = "";
    public string Cardno = "";
    public string BloodType = "";
    public string Polity = "";
    public string Ability = "";
    public string Photo = "";
    public string Intro = "";
    public string Depart = "";
    public string Duty = "";
    public string JoinDate = "";

    /// <summary>
    /// Contact fields filled by GetConInfo.
    /// </summary>
    public string OrgTel = "";
    public string Mobile = "";
    public string Hometel = "";
    public string Lingtong = "";
    public string Address = "";
    public string Post = "";
    public string Homepage = "";
    public string Email = "";
    public string Qq = "";
    public string Msn = "";
    public string Yamsn = "";
    public string Other = "";

    /// <summary>
    /// Education and work fields filled by GetEduInfo; CName holds that record's Name column,
    /// separate from the personal Name above.
    /// </summary>
    public string EduLevel = "";
    public string School = "";
    public string Category = "";
    public string CName = "";
    public string GraduateDate = "";
    public string Engrade = "";
    public string Entongue = "";
    public string EduExperience = "";
    public string Peixun = "";
    public string WorkExperience = "";
    #endregion

    #region 属性
    /// <summary>
    /// Casts the request's profile to the typed DefaultProfile, hiding the inherited member with
    /// new.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    #endregion

    #region 事件
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading runs only on the first request; on a postback none of the loaders run, so the
        // string fields keep their empty defaults.
        if (!Page.IsPostBack)
        {
            // 用户柄
            txUserSid.Text = Request["Sid"].ToString();
            // Sid must be present and a whole number: a missing value fails at ToString and a
            // non-numeric one at Convert.ToInt32, before any loader runs.
            int Sid = Convert.ToInt32(txUserSid.Text);

            // 初始化用户信息
            GetUserInfo(Sid);
            GetPerInfo(Sid);
            GetConInfo(Sid);
            GetEduInfo(Sid);
        }
    }
    /// <summary>
    /// m_ModuleCode is set before CheckLogin(true) and CheckPerm run, and both checks finish before
    /// base.OnInit raises the Init event.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    #endregion

    #region 操作
    /// <summary>
    /// 获取员工帐号信息
    /// </summary>
    /// <param name="Sid"></param>
    public void GetUserInfo(int Sid)
    {
        UserinfoBLL ubll = new UserinfoBLL(Page);
        Userinfo model = ubll.Get(Sid);

        this.Username = model.Username;
        this.Rule = GetRuleName(model.RuleSid);
        // A value equal to boxed int 1 maps to 是, and every other value maps to 否.
        if (model.IsOpen.Equals(1))
        {
            this.IsOpen = "是";
        }
        else {
            this.IsOpen = "否";
        }

        // Close then Dispose releases the business object; the same pair ends each loader, whether
        // or not a row was found.
        ubll.Close();
        ubll.Dispose();
    }
    /// <summary>
    /// 获取员工基本信息
    /// </summary>
    /// <param name="Sid"></param>
    public void GetPerInfo(int Sid)
    {
        PerinfoBLL bll = new PerinfoBLL(Page);
        bll.QueryUsersid(Sid);
        DataTable dt = bll.GetList();

        // Only the first matching row is used; with no rows, txInfoSid and the fields keep their
        // previous values.
        if (dt.Rows.Count > 0)
        {
            this.txInfoSid.Text = dt.Rows[0]["Sid"].ToString();
            this.Name = dt.Rows[0]["Name"].ToString();
            this.Sex = dt.Rows[0]["Sex"].ToString();
            this.Marry = dt.Rows[0]["Marry"].ToString();
            this.Birthday = dt.Rows[0]["Birthday"].ToString();
            this.Height = dt.Rows[0]["Height"].ToString();
            this.Weight = dt.Rows[0]["Weight"].ToString();
            this.NatPlace = dt.Rows[0]["NatPlace"].ToString();
            this.Nation = dt.Rows[0]["Nation"].ToString();
            this.Cardtype = dt.Rows[0]["Cardtype"].ToString();
            this.Cardno = dt.Rows[0]["Cardno"].ToString();
            this.Polity = dt.Rows[0]["Polity"].ToString();
            this.BloodType = dt.Rows[0]["BloodType"].ToString();
            // The free-text columns pass through StringUtils.ToHtml, while the short fields are
            // copied as plain strings.
            this.Ability = StringUtils.ToHtml(dt.Rows[0]["Ability"].ToString());
            this.Intro = StringUtils.ToHtml(dt.Rows[0]["Intro"].ToString());
            this.Photo = dt.Rows[0]["Photo"].ToString();
            // -1 in DepartSid means no department, so the name lookup is skipped; for example,
            // DepartSid 5 calls GetDepartmentName(5).
            if (dt.Rows[0]["DepartSid"].ToString() != "-1")
            {
                this.Depart = base.GetDepartmentName(Convert.ToInt32(dt.Rows[0]["DepartSid"]));
            }
            // DutySid follows the same -1 rule as DepartSid.
            if (dt.Rows[0]["DutySid"].ToString() != "-1")
            {
                this.Duty = base.GetDutyName(Convert.ToInt32(dt.Rows[0]["DutySid"]));
            }
            this.JoinDate = dt.Rows[0]["JoinDate"].ToString();
        }

        bll.Close();
        bll.Dispose();
    }
    /// <summary>
    /// 获取员工联系方式
    /// </summary>
    /// <param name="Sid"></param>
    public void GetConInfo(int Sid)
    {
        PercontactBLL bll = new PercontactBLL(Page);
        bll.QueryUserSid(Sid);
        DataTable dt = bll.GetList();
        if (dt.Rows.Count > 0)
        {
            // The contact record's own Sid goes into txConSid, separate from the employee Sid held
            // in txUserSid.
            this.txConSid.Text = dt.Rows[0]["Sid"].ToString();
            this.OrgTel = dt.Rows[0]["OrgTel"].ToString();
            this.Mobile = dt.Rows[0]["Mobile"].ToString();
            this.Hometel = dt.Rows[0]["Hometel"].ToString();
            this.Lingtong = dt.Rows[0]["Lingtong"].ToString();
            this.Address = dt.Rows[0]["Address"].ToString();
            this.Post = dt.Rows[0]["Post"].ToString();
            this.Homepage = dt.Rows[0]["Homepage"].ToString();
            this.Email = dt.Rows[0]["Email"].ToString();
            this.Qq = dt.Rows[0]["Qq"].ToString();
            this.Msn = dt.Rows[0]["Msn"].ToString();
            this.Yamsn = dt.Rows[0]["Yamsn"].ToString();
            this.Other = dt.Rows[0]["Other"].ToString();
        }

        bll.Close();
        bll.Dispose();
    }
    /// <summary>
    /// 获取员工教育工作经历
    /// </summary>
    /// <param name="Sid"></param>
    public void GetEduInfo(int Sid)
    {
        PereduworkBLL bll = new PereduworkBLL(Page);
        bll.QueryUserSid(Sid);
        DataTable dt = bll.GetList();

        if (dt.Rows.Count > 0)
        {
            this.txEduSid.Text = dt.Rows[0]["Sid"].ToString();
            this.EduLevel = dt.Rows[0]["EduLevel"].ToString();
            this.School = dt.Rows[0]["School"].ToString();
            // Category is an id that is turned into a name with no -1 check, so a DBNull or
            // non-numeric value makes Convert.ToInt32 throw.
            this.Category = base.GetKnowledgeName(Convert.ToInt32(dt.Rows[0]["Category"]));
            this.CName = dt.Rows[0]["Name"].ToString();
            this.GraduateDate = dt.Rows[0]["GraduateDate"].ToString();
            this.Engrade = dt.Rows[0]["Engrade"].ToString();
            this.Entongue = dt.Rows[0]["Entongue"].ToString();
            this.EduExperience = StringUtils.ToHtml(dt.Rows[0]["EduExperience"].ToString());
            this.Peixun = StringUtils.ToHtml(dt.Rows[0]["Peixun"].ToString());
            this.WorkExperience = StringUtils.ToHtml(dt.Rows[0]["WorkExperience"].ToString());
        }

        bll.Close();
        bll.Dispose();
    }
    #endregion
}
