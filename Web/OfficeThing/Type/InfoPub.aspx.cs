/*
 * Lets a user name a new Octhingstype record or rename an existing one, depending on whether the
 * request carries a Sid value. OnInit runs the login and permission checks before the page loads.
 * Page_Load fills txName from the stored record, and bnSave_Click adds or edits, then shows an
 * alert and moves to InfoList.aspx when the call reports success.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DallaVan.Model;
using DallaVan.Lib;
using DallaVan.BLL;

public partial class OfficeThing_Type_InfoPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Skipping this on postback keeps the name the user typed from being overwritten before
        // bnSave_Click reads it.
        if (!Page.IsPostBack&&Request["Sid"]!=null)
        {
            int Sid = Convert.ToInt32(Request["Sid"]);
            OcthingstypeBLL OcthingstypeBll = new OcthingstypeBLL(Page);
            Octhingstype Octhingstype = OcthingstypeBll.Get(Sid);
            txName.Text = Octhingstype.Name;
            OcthingstypeBll.Close();
            OcthingstypeBll.Dispose();
        }
    }
    protected override void OnInit(EventArgs e)
    {
        //调用权限验证函数
        m_ModuleCode = "007002001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        OcthingstypeBLL OcthingstypeBll = new OcthingstypeBLL(Page);
        Octhingstype Octhingstype = new Octhingstype();
        if (Request["Sid"] == null)
        {
            Octhingstype.Name = txName.Text;
            if (OcthingstypeBll.Add(Octhingstype))
            {
                OcthingstypeBll.Close();
                OcthingstypeBll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
            }
        }
        else
        {
            // Sid is read from the request again, so Convert.ToInt32 throws if it is not a whole
            // number.
            Octhingstype.Sid = Convert.ToInt32(Request["Sid"]);
            Octhingstype.Name = txName.Text;
            if (OcthingstypeBll.Edit(Octhingstype))
            {
                OcthingstypeBll.Close();
                OcthingstypeBll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
            }
        }
    }
}
