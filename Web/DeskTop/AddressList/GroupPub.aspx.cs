/*
 * Adds or renames an address-book group: a Sid in the request selects editing an existing record,
 * and without it a new one is created for the current user.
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

public partial class DeskTop_AddressList_GroupPub : ParentPage
{
    /// <summary>
    /// On the first GET with Sid, loads that record and fills the text box; a non-numeric Sid makes
    /// Convert.ToInt32 throw.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack && Request["Sid"] != null)
        {
            int Sid = Convert.ToInt32(Request["Sid"]);
            AddresstypeBLL bll = new AddresstypeBLL(Page);
            Addresstype model = bll.Get(Sid);
            txName.Text = model.Name;
            bll.Close();
            bll.Dispose();
        }
    }

    /// <summary>
    /// The module code is set before CheckPerm, which runs before the base initialisation.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001010001";
        base.CheckLogin(true);                                                //验证当前用户是否登录
        base.CheckPerm();                                                     //验证当前是否有访问权限

        base.OnInit(e);
    }

    /// <summary>
    /// Chooses Add or Edit depending on whether Sid is present; the alert and redirect to
    /// GroupMng.aspx are registered only when the call returns true.
    /// </summary>
    protected void bnSave_Click(object sender, EventArgs e)
    {
        AddresstypeBLL bll = new AddresstypeBLL(Page);
        Addresstype model = new Addresstype();
        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;
            model.UserSid = Convert.ToInt32(m_UserSid);
            if (bll.Add(model))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='GroupMng.aspx';</script>");
            }
        }
        else
        {
            // The record to update is taken from the request's Sid, and its owner is set to the
            // logged-in user.
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.Name = txName.Text;
            model.UserSid = Convert.ToInt32(m_UserSid);
            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='GroupMng.aspx';</script>");
            }
        }
    }
}
