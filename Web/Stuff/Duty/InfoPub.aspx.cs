/*
 * Creates or edits a duty. With Sid, the first request loads it into txName and txDes; saving then
 * reloads that duty and overwrites only Name and Des, keeping its other fields. Without Sid,
 * saving adds a new duty under the DepartSid query value. Success alerts and goes to
 * InfoList.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using DallaVan.Model;
using DallaVan.BLL;

public partial class Stuff_Duty_InfoPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Done on the first request only: on a postback the stored values would replace the user's
        // edits before bnSave_Click reads them.
        if (!Page.IsPostBack && Request["Sid"] != null)
        {
            DutyBLL bll = new DutyBLL(Page);
            Duty model = bll.Get(Convert.ToInt32(Request["Sid"]));
            txName.Text = model.Name;
            txDes.Text = model.Des;
            bll.Close();
            bll.Dispose();
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "010002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        DutyBLL bll = new DutyBLL(Page);
        Duty model = new Duty();
        bool result;
        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;
            model.Des = txDes.Text;
            // A missing DepartSid becomes 0 through Convert.ToInt32.
            model.DepartSid = Convert.ToInt32(Request["DepartSid"]);
            result = bll.Add(model);
        }
        else
        {
            model = bll.Get(Convert.ToInt32(Request["Sid"]));
            model.Name = txName.Text;
            model.Des = txDes.Text;
            result = bll.Edit(model);
        }
        bll.Close();
        bll.Dispose();
        if (result)
        {
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
        }
    }
}
