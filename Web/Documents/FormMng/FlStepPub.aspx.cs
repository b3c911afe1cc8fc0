/*
 * Adds a new step to a flow, or edits an existing one, using the FlowSid and optional Sid values
 * from the query string. On first load it fills the action list and proposes the next step number
 * as the flow's step count plus one. When Sid is present, the stored step then overwrites those
 * fields. On save, the form values go into a Flowstep model that is added when Sid is absent and
 * edited when it is present. On success, a startup script shows an alert and returns to the step
 * list for the same FlowSid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.BLL;

public class Documents_FormMng_FlStepPub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected DropDownList dlAction;
    protected TextBox txNum;
    protected DropDownList dlJoin;
    protected DropDownList dlEnd;
    protected TextBox txDes;
    protected Button bnSave;
    protected HtmlForm form1;

    public string AnswerName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client click returns the result of a script function named Check, so a false result
        // stops the postback.
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!Page.IsPostBack)
        {
            BindAction();
            // This runs before GetStepDetail, so when Sid is given the stored step number replaces
            // this proposed one.
            this.txNum.Text = GetStepCount(Convert.ToInt32(Request["FlowSid"])).ToString();
            if (Request["Sid"] != null)
            {
                GetStepDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    public int GetStepCount(int FlowSid)
    {
        FlowstepBLL fsbll = new FlowstepBLL(this.Page);
        fsbll.QueryFlowSid(FlowSid);
        DataTable dt = fsbll.GetList();
        fsbll.Close();
        fsbll.Dispose();
        // For example, a flow with 3 existing steps proposes 4, and a flow with no steps proposes
        // 1.
        return dt.Rows.Count + 1;
    }

    #region 动作
    public void BindAction()
    {
        FlowactionBLL fabll = new FlowactionBLL(this.Page);
        DataTable dt = fabll.GetList();
        fabll.Close();
        fabll.Dispose();
        // Items show Name and carry Sid as their value, which GetStepDetail later selects by
        // ActionSid, so binding must happen first.
        dlAction.DataSource = dt;
        dlAction.DataTextField = "Name";
        dlAction.DataValueField = "Sid";
        dlAction.DataBind();
    }

    #endregion

    public void GetStepDetail(int StepSid)
    {
        FlowstepBLL fbll = new FlowstepBLL(this.Page);

        DallaVan.Model.Flowstep fsmodel = fbll.Get(StepSid);

        dlAction.SelectedValue = fsmodel.ActionSid.ToString();
        // Values are matched by the integer's string form, and setting SelectedValue throws if no
        // list item has that value.
        dlJoin.SelectedValue = fsmodel.IsJoin.ToString();
        dlEnd.SelectedValue = fsmodel.IsEnd.ToString();
        txNum.Text = fsmodel.Num.ToString();
        txDes.Text = fsmodel.Des;

        fbll.Close();
        fbll.Dispose();
    }

    #region 保存
    protected void bnSave_Click(object sender, EventArgs e)
    {
        FlowstepBLL fbll = new FlowstepBLL(this.Page);
        DallaVan.Model.Flowstep fsmodel = new DallaVan.Model.Flowstep();

        // Whether Sid is in the query string decides between insert and update, and both branches
        // copy the same form fields.
        if (Request["Sid"] == null)
        {
            fsmodel.ActionSid = Convert.ToInt32(dlAction.SelectedValue);
            fsmodel.IsJoin = Convert.ToInt32(dlJoin.SelectedValue);
            fsmodel.IsEnd = Convert.ToInt32(dlEnd.SelectedValue);
            fsmodel.Des = this.txDes.Text;
            fsmodel.Num = Convert.ToInt32(this.txNum.Text);
            fsmodel.FlowSid = Convert.ToInt32(Request["FlowSid"]);

            // Only a result greater than zero counts as success; otherwise no script is registered
            // and the page simply redisplays.
            int flag = fbll.AddId(fsmodel);

            fbll.Close();
            fbll.Dispose();
            if (flag > 0)
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='FlStepList.aspx?FlowSid=" + Request["FlowSid"].ToString() + "';</script>");
            }

        }
        else
        {
            fsmodel.Sid = Convert.ToInt32(Request["Sid"]);
            fsmodel.ActionSid = Convert.ToInt32(dlAction.SelectedValue);
            fsmodel.IsJoin = Convert.ToInt32(dlJoin.SelectedValue);
            fsmodel.IsEnd = Convert.ToInt32(dlEnd.SelectedValue);
            fsmodel.Des = this.txDes.Text;
            fsmodel.Num = Convert.ToInt32(this.txNum.Text);
            fsmodel.FlowSid = Convert.ToInt32(Request["FlowSid"]);
            // When Edit returns true, the BLL is released and the same alert-and-redirect script
            // as the insert path is registered.
            if (fbll.Edit(fsmodel))
            {
                fbll.Close();
                fbll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='FlStepList.aspx?FlowSid=" + Request["FlowSid"].ToString() + "';</script>");
            }
        }
    }
    #endregion
}
