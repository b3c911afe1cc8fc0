/*
 * Shows one item-operation record chosen by the Sid request value. OnInit first sets the module
 * code and runs the login and permission checks before base initialisation. Page_Load then loads
 * the record through the business-logic object and copies its values into public string fields for
 * display. Along the way it maps the type code to a label and turns the stored staff ids into a
 * list of names.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

public partial class OfficeThing_OpeThing_OpeView : ParentPage
{
    public string sType = "";   //物品操作类型
    public string sPerson = ""; //物品操作人员
    public string sThing = "";  //操作物品
    public string Num = ""; //操作数量
    public string Content = ""; //操作描述
    public string PubDate = "";
    protected void Page_Load(object sender, EventArgs e)   //页面加载
    {
        // Without Sid, every display field keeps its empty-string default.
        if (Request["Sid"] != null)  //如果"Sid"值不为空
        {
            //获取Sid值转化为整型
            int Sid = Convert.ToInt32(Request["Sid"]);
            //实例物品操作表业务逻辑层的一个实例
            DallaVan.BLL.OcthingsopeBLL OpeObj = new DallaVan.BLL.OcthingsopeBLL(this.Page);
            //实例物品操作表模型层的一个实例，并根据Sid信息赋值
            DallaVan.Model.Octhingsope Ope = OpeObj.Get(Sid);
            // The record is fetched before the logic object is closed and disposed, and its values
            // are read only afterwards.
            OpeObj.Close();
            OpeObj.Dispose();
            sType = Ope.OpeType.ToString();
            sPerson = Ope.OpeSid.Trim();
            sThing = GetThingName(Ope.ThingSid);  //根据ThingSid获取物品名称
            Num = Ope.Num.ToString();   //将信息赋值
            Content = StringUtils.ToHtml(Ope.Content);
            PubDate = Ope.PubDate.ToString();

            // For example, OpeType 2 becomes "领用". Any other value keeps its digit string.
            switch (sType)   //根据sType的值是1、2、3执行不同操作
            {
                case "1":
                    sType = "采购";
                    break;
                case "2":
                    sType = "领用";
                    break;
                case "3":
                    sType = "报废";
                    break;
            }
            string PersonName = "";

            // An empty or "&nbsp;" OpeSid leaves PersonName empty, so no staff names are shown.
            if (sPerson != "" && sPerson != "&nbsp;")
            {
                // OpeSid holds semicolon-separated staff ids. For example, "3;7" gives two lookups
                // and "name3;name7;".
                string[] sPersonArr = sPerson.Split(';');
                foreach (string sPersonOpe in sPersonArr)
                {
                    PersonName = PersonName + GetEmployeeName(0, Convert.ToInt32(sPersonOpe), 2) + ";";  //根据Ope的Sid信息获取该操作人员姓名信息                   
                }
                if (PersonName.Length > 0)
                {
                    // Drops the trailing ";" added after the last name.
                    PersonName = PersonName.Substring(0, PersonName.Length - 1);
                }
            }
            sPerson = PersonName;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";   //模块主键码
        CheckLogin(true);    //检查登陆状态

        CheckPerm();   // 检查用户是否拥有访问该模块的权限
        base.OnInit(e);   //执行父类同名方法（继承方法）
    }
}
