/*
 * Creates or edits a flow. The first request fills dlType from FlowtypeBLL and dlForm from the
 * GetFormList procedure, then, when Sid is given, copies the stored flow into the fields. Saving
 * builds a Flow from the fields with IsFix 1 and the current user as owner. It adds the flow when
 * there is no Sid, or edits that Sid, and on success alerts and goes to FlowList.aspx.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Documents_FormMng_FlowPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindTypes();
            // Both lists are bound before GetDetail so that SelectedValue picks among items
            // already present; dlForm is loaded once, with TypeSid -1.
            BindForms(-1);
            // Done on the first request only: on a postback it would overwrite the typed values
            // before bnSave_Click reads them.
            if (Request["Sid"] != null)
            {
                GetDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002008008";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void BindTypes()
    {
        FlowtypeBLL ftbll = new FlowtypeBLL(Page);
        DataTable dt = ftbll.GetList();
        ftbll.Close();
        ftbll.Dispose();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }

    public void BindForms(int TypeSid)
    {
        SqlParameter[] parms = { new SqlParameter("@TypeSid", TypeSid) };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetFormList", parms).Tables[0];
        dlForm.DataSource = dt;
        dlForm.DataTextField = "Name";
        dlForm.DataValueField = "Sid";
        dlForm.DataBind();
    }

    public void GetDetail(int Sid)
    {
        FlowBLL dbll = new FlowBLL(Page);
        Flow d = dbll.Get(Sid);
        txName.Text = d.Name;
        dlType.SelectedValue = d.TypeSid.ToString();
        dlForm.SelectedValue = d.FormSid.ToString();
        txDes.Text = d.Des;
        dbll.Close();
        dbll.Dispose();
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        FlowBLL dbll = new FlowBLL(Page);
        Flow d = new Flow();
        d.Name = txName.Text;
        d.TypeSid = Convert.ToInt32(dlType.SelectedValue);
        d.FormSid = Convert.ToInt32(dlForm.SelectedValue);
        d.IsFix = 1;
        d.Des = txDes.Text;
        d.UserSid = Convert.ToInt32(m_UserSid);
        bool saved;
        if (Request["Sid"] == null)
        {
            saved = dbll.Add(d);
        }
        else
        {
            // Edit receives a new Flow holding only the fields set above plus Sid; the stored flow
            // is not read first.
            d.Sid = Convert.ToInt32(Request["Sid"]);
            saved = dbll.Edit(d);
        }
        dbll.Close();
        dbll.Dispose();
        if (saved)
        {
            ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlowList.aspx';</script>");
        }
    }
}
