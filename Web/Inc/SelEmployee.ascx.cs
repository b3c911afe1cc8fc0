/*
 * Lets a user pick employees into a second list box. lbEmployee shows candidates filtered by all,
 * by department or by role, and four image buttons move entries between it and lbsEmployee. The
 * first request binds all active employees plus the role and department dropdowns; later postbacks
 * rely on view state to keep list contents. The radio handler shows one dropdown, rebinds it and
 * loads the employees for its first entry, while dropdown changes reload by the chosen value.
 * Moves skip any entry whose Sid already sits in the target list.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using DallaVan.BLL;
using DallaVan.Lib;

public class Inc_SelEmployee : ParentControl
{
    protected RadioButtonList RadioButtonList1;
    protected DropDownList dlDepart;
    protected DropDownList dlRule;
    protected ListBox lbEmployee;
    protected ImageButton ImageButton1;
    protected ImageButton ImageButton2;
    protected ImageButton ImageButton3;
    protected ImageButton ImageButton4;
    protected ListBox lbsEmployee;
    protected UpdatePanel UpdatePanel1;

    /// <summary>
    /// 页面加载
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding happens only on the first request. On postbacks, view state restores the lists,
        // and rebinding here would wipe the user's picks before the button handlers run.
        if (!Page.IsPostBack)
        {
            GetAllEmployee();

            //绑定角色数据

            dlRule.DataSource = GetRuleList();
            dlRule.DataTextField = "Name";
            dlRule.DataValueField = "Sid";
            dlRule.DataBind();

            //绑定部门数据

            dlDepart.Items.Clear();
            DepartmentBLL departb = new DepartmentBLL(this.Page);
            // BindDepartment reads and updates "level", so it is reset before each full rebuild.
            ViewState["level"] = 0;

            // Parent id 0 selects the top-level departments, whose DepParent is 0.
            BindDepartment(departb.GetList(), 0, dlDepart);
            departb.Close();
            departb.Dispose();

            //初始化控件

            lbsEmployee.Items.Clear();


        }
    }

    protected void dlDepart_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetDeparEmployee(dlDepart.SelectedValue);
    }

    protected void dlRule_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetRuleEmployee(dlRule.SelectedValue);
    }
    /// <summary>
    /// 获取全体人员
    /// </summary>

    public void GetAllEmployee()
    {
        string strSql = "";
        // Only rows with IsActive=1 are listed. The item shows Name and carries UserInfo.Sid as
        // its value, which IsExists1 and IsExists2 compare.
        strSql = "select u.Sid,p.Name from UserInfo u inner join PerInfo p on u.Sid=p.UserSid where IsActive=1";

        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        lbEmployee.DataSource = dt;
        lbEmployee.DataTextField = "Name";
        lbEmployee.DataValueField = "Sid";

        lbEmployee.DataBind();
    }
    /// <summary>
    /// 部门递归
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="id"></param>
    /// <param name="dlDeprt"></param>
    public void BindDepartment(DataTable dt, int id, DropDownList dlDeprt)
    {
        // Adds departments depth first, so each department is followed by its subtree. Top-level
        // rows get no indent. A deeper row increments "level" and is indented by that many spaces,
        // and any row with no children resets "level" to 0. Example: A (Sid 1) above B (Sid 2)
        // above C (Sid 3) gives "A", one space plus "B", two spaces plus "C"; then C's empty child
        // lookup sets the level back to 0.
        DataView dv = new DataView(dt);
        dv.RowFilter = "DepParent = " + id.ToString();
        if (dv.Count == 0)
        {
            ViewState["level"] = 0;
        }
        //对每配置节点执行递归
        foreach (DataRowView drv in dv)
        {
            string blank = "";
            if (id != 0)
            {
                ViewState["level"] = Convert.ToInt32(ViewState["level"]) + 1;
                for (int i = 0; i < Convert.ToInt32(ViewState["level"]); i++)
                {
                    // A full-width space.
                    blank += "　";
                }
            }
            ListItem li = new ListItem();

            li.Text = blank + drv["Name"].ToString();
            li.Value = drv["Sid"].ToString();
            dlDeprt.Items.Add(li);
            // The recursive call comes straight after the Add, so children are listed right under
            // their parent.
            BindDepartment(dt, Convert.ToInt32(drv["Sid"]), dlDeprt);
        }
    }
    /// <summary>
    /// 获取角色列表
    /// </summary>
    /// <returns></returns>
    public DataTable GetRuleList()
    {
        // The list is read before Close and Dispose, and the DataTable is returned after the
        // business object is released.
        SysruleBLL rules = new SysruleBLL(this.Page);
        DataTable dt = rules.GetList();
        rules.Close();
        rules.Dispose();
        return dt;
    }

    /// <summary>
    /// 按部门获取人员
    /// </summary>
    /// <param name="DepartSid"></param>
    public void GetDeparEmployee(string DepartSid)
    {
        string strSql = "";
        int departId;
        // A value that does not parse leaves departId at 0, so the query runs with getChild(0).
        int.TryParse(DepartSid, out departId);

        // Matches employees whose DepartSid is among the Sid values returned by getChild for the
        // chosen department.
        strSql = "select u.Sid,p.Name from UserInfo u inner join PerInfo p on u.Sid=p.UserSid where IsActive=1 and p.DepartSid in (select Sid from getChild(" + departId.ToString() + "))";


        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        lbEmployee.DataSource = dt;
        lbEmployee.DataTextField = "Name";
        lbEmployee.DataValueField = "Sid";

        lbEmployee.DataBind();
    }
    /// <summary>
    /// 按角色获取人员
    /// </summary>
    /// <param name="RuleSid"></param>
    public void GetRuleEmployee(string RuleSid)
    {
        string strSql = "";
        int ruleId;
        // A value that does not parse leaves ruleId at 0.
        int.TryParse(RuleSid, out ruleId);

        strSql = "select u.Sid,p.Name from UserInfo u inner join PerInfo p on u.Sid=p.UserSid where IsActive=1 and u.RuleSid=" + ruleId.ToString();


        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql).Tables[0];
        lbEmployee.DataSource = dt;
        lbEmployee.DataTextField = "Name";
        lbEmployee.DataValueField = "Sid";

        lbEmployee.DataBind();
    }
    /// <summary>
    /// 选择全体,按部门，按角色转换事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The list is shortened to 357px while a dropdown is visible. Case "0" leaves the height
        // as it is.
        Unit units = Unit.Parse("357px");
        switch (RadioButtonList1.SelectedValue)
        {
            case "0"://全体
                dlDepart.Visible = false;
                dlRule.Visible = false;
                this.GetAllEmployee();
                break;
            case "1"://按部门

                lbEmployee.Height = units;
                dlDepart.Visible = true;
                dlRule.Visible = false;


                dlDepart.Items.Clear();
                DepartmentBLL departb = new DepartmentBLL(this.Page);
                ViewState["level"] = 0;
                //绑定部门数据
                BindDepartment(departb.GetList(), 0, dlDepart);
                departb.Close();
                departb.Dispose();
                // The guard skips the employee load when no departments exist, which would
                // otherwise make Items[0] throw.
                if (dlDepart.Items.Count > 0)
                {
                    // The first department is loaded because the freshly rebuilt dropdown shows
                    // its first item.
                    this.GetDeparEmployee(dlDepart.Items[0].Value);
                }
                break;
            case "2"://按角色

                lbEmployee.Height = units;
                dlDepart.Visible = false;
                dlRule.Visible = true;

                //绑定角色数据

                dlRule.DataSource = GetRuleList();
                dlRule.DataTextField = "Name";
                dlRule.DataValueField = "Sid";
                dlRule.DataBind();
                //获得当前绑定角色人员列表
                if (dlRule.Items.Count > 0)
                {
                    this.GetRuleEmployee(dlRule.Items[0].Value);
                }
                break;
            default:
                break;

        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        // The loop runs backwards, so removing an item does not shift the indexes still to be
        // visited.
        for (int i = lbEmployee.Items.Count - 1; i >= 0; i--)
        {
            ListItem li = lbEmployee.Items[i];
            // An entry whose Sid is already picked stays in lbEmployee.
            if (li.Selected == true && !IsExists2(li.Value))
            {

                // The same ListItem instance moves over with Selected still true.
                lbsEmployee.Items.Add(li);
                lbEmployee.Items.Remove(li);
            }
        }
        // This clears the Selected flags carried over by the moved items, so nothing shows
        // highlighted in lbsEmployee.
        lbsEmployee.SelectedIndex = -1;
    }

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        for (int i = lbsEmployee.Items.Count - 1; i >= 0; i--)
        {
            ListItem li = lbsEmployee.Items[i];
            if (li.Selected == true)
            {
                // If lbEmployee already holds the Sid, for example after a rebind, the picked copy
                // is only dropped, so no duplicate appears.
                if (!IsExists1(li.Value))
                {
                    lbEmployee.Items.Add(li);
                    lbsEmployee.Items.Remove(li);
                }
                else
                {
                    lbsEmployee.Items.Remove(li);
                }
            }
        }
        lbEmployee.SelectedIndex = -1;
    }

    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        // Forward iteration is fine here because nothing is removed inside the loop; the source is
        // cleared in one step afterwards.
        for (int i = 0; i < lbEmployee.Items.Count; i++)
        {
            ListItem li = lbEmployee.Items[i];
            if (!IsExists2(li.Value))
            {
                lbsEmployee.Items.Add(li);

            }
        }
        lbEmployee.Items.Clear();
        lbsEmployee.SelectedIndex = -1;
    }

    protected void ImageButton4_Click(object sender, ImageClickEventArgs e)
    {
        // Forward iteration again, with lbsEmployee cleared after the loop, including the entries
        // already present in lbEmployee.
        for (int i = 0; i < lbsEmployee.Items.Count; i++)
        {
            ListItem li = lbsEmployee.Items[i];
            if (!IsExists1(li.Value))
            {
                lbEmployee.Items.Add(li);

            }
        }
        lbsEmployee.Items.Clear();
        lbEmployee.SelectedIndex = -1;
    }
    /// <summary>
    /// FindByValue returns null when no item has that value, so this tests whether lbEmployee holds
    /// the Sid.
    /// </summary>
    public bool IsExists1(string Sid)
    {
        if (lbEmployee.Items.FindByValue(Sid) != null)
            return true;


        return false;
    }
    /// <summary>
    /// The same test against lbsEmployee, the picked list.
    /// </summary>
    public bool IsExists2(string Sid)
    {
        if (lbsEmployee.Items.FindByValue(Sid) != null)
            return true;


        return false;
    }
}
