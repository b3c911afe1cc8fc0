/*
 * Creates or renames a form type record through FormtypeBLL. The optional Sid query value chooses
 * the mode: when present, the first load fills txName with that record's name and Save edits it;
 * when absent, Save adds a new record. OnInit sets the module code and runs the login and
 * permission checks before base initialization.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Lib;
using DallaVan.Model;
using DallaVan.BLL;

public partial class Documents_FormMng_FmTypePub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The name is filled only on the first request, so a postback keeps the user's typed text
        // for Save to read.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int Sid = Convert.ToInt32(Request["Sid"]);
                FormtypeBLL bll = new FormtypeBLL(Page);
                Formtype model = bll.Get(Sid);
                txName.Text = model.Name;
                bll.Close();
                bll.Dispose();
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002008001";	//权限编码

        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        FormtypeBLL bll = new FormtypeBLL(Page);
        Formtype model = new Formtype();

        // With no Sid, Save adds a record. Otherwise the Sid text is parsed with Convert.ToInt32,
        // which throws on non-numeric input.
        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;
            // 添加
            if (bll.Add(model))
            {
                bll.Close();
                bll.Dispose();
                // On success the browser shows an alert and then goes to FmTypeList.aspx. If Add
                // returns false, no script is registered and the page simply re-renders.
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FmTypeList.aspx';</script>");
            }
        }
        else
        {
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.Name = txName.Text;
            // 修改
            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FmTypeList.aspx';</script>");
            }
        }
    }
}
