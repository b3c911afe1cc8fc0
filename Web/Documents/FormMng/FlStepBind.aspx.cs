/*
 * Assigns users to one flow step, named by the StepSid query value. The first request lists active
 * users in cblUser and checks those already linked to the step in FlowsteppersonBLL. Saving
 * deletes all of the step's links, adds one per checked box, then alerts and sends the browser to
 * FlStepList.aspx for the step's flow.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Documents_FormMng_FlStepBind : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // A missing StepSid gives 0 through Convert.ToInt32; a non-numeric one throws.
            BindUsers(Convert.ToInt32(Request["StepSid"]));
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    //绑定人员, 已绑定的选中
    public void BindUsers(int StepSid)
    {
        PerinfoBLL pbll = new PerinfoBLL(Page);
        pbll.QueryIsActive(1);
        DataTable dt = pbll.GetList();
        pbll.Close();
        pbll.Dispose();
        cblUser.DataSource = dt;
        cblUser.DataTextField = "Name";
        cblUser.DataValueField = "Usersid";
        cblUser.DataBind();

        FlowsteppersonBLL sbll = new FlowsteppersonBLL(Page);
        sbll.QueryStepSid(StepSid);
        DataTable dtp = sbll.GetList();
        sbll.Close();
        sbll.Dispose();
        foreach (DataRow row in dtp.Rows)
        {
            ListItem li = cblUser.Items.FindByValue(row["UserSid"].ToString());
            // A linked user who is not in the active list has no checkbox, so nothing is checked
            // for that user here, and the next save drops the link.
            if (li != null)
            {
                li.Selected = true;
            }
        }
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        int StepSid = Convert.ToInt32(Request["StepSid"]);
        FlowsteppersonBLL bll = new FlowsteppersonBLL(Page);
        bll.QueryStepSid(StepSid);
        DataTable dt = bll.GetList();
        foreach (DataRow row in dt.Rows)
        {
            // Every existing link is removed first, so after saving the step's links are exactly
            // the checked boxes, with no duplicates.
            bll.Delete(Convert.ToInt32(row["Sid"]));
        }
        foreach (ListItem li in cblUser.Items)
        {
            if (li.Selected)
            {
                Flowstepperson p = new Flowstepperson();
                p.StepSid = StepSid;
                p.UserSid = Convert.ToInt32(li.Value);
                bll.Add(p);
            }
        }
        bll.Close();
        bll.Dispose();

        FlowstepBLL fbll = new FlowstepBLL(Page);
        Flowstep step = fbll.Get(StepSid);
        fbll.Close();
        fbll.Dispose();
        ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlStepList.aspx?FlowSid=" + step.FlowSid + "';</script>");
    }
}
