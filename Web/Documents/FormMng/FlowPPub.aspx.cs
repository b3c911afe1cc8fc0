/*
 * Lets a user create or edit a flow record, choosing its flow type and form from drop-down lists.
 * OnInit runs the login and permission checks before Page_Load. On the first request, Page_Load
 * fills the lists and, if a Sid query value is present, loads that record into the inputs. On
 * save, a Flow object is built from the inputs and either added or edited, depending on whether
 * Sid is in the query. After a successful save, the user sees an alert and is sent to
 * FlowPList.aspx.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Documents_FormMng_FlowPPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The client-side Check() script can return false to cancel the save postback.
        bnSave.Attributes.Add("onclick", "return Check()");

        // Binding only on the first request keeps the user's selections on postback; rebinding
        // would reset them.
        if (!Page.IsPostBack)
        {
            BindTypes();
            // Forms are first loaded with a TypeSid of -1, before any form type has been chosen.
            BindForms(-1);

            // This must run after the lists are bound, because the record's saved values are
            // selected by matching items already in the lists.
            if (Request["Sid"] != null)
            {
                GetDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
	}

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks run.
        m_ModuleCode = "002005";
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

    public void BindFTypes()
    {
        FormtypeBLL ftbll = new FormtypeBLL(Page);
        DataTable dt = ftbll.GetList();
        ftbll.Close();
        ftbll.Dispose();
        dlFType.DataSource = dt;
        dlFType.DataTextField = "Name";
        dlFType.DataValueField = "Sid";
        dlFType.DataBind();
    }

    public void BindForms(int TypeSid)
    {
        //根据类型读取表单。
        SqlParameter[] parms={
            new SqlParameter("@TypeSid",TypeSid)
        };
        string connString = System.Configuration.ConfigurationManager.AppSettings["SQLConnString"];
        // Only the first result set is used; it must contain Name and Sid columns.
        DataTable dt = SqlHelper.ExecuteDataset(connString, CommandType.StoredProcedure, "GetFormList",parms).Tables[0];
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

    protected void dlFType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads the form list filtered by the selected form type's Sid.
        BindForms(Convert.ToInt32(this.dlFType.SelectedValue));
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        FlowBLL dbll = new FlowBLL(Page);
        Flow d = new Flow();
        // A missing Sid creates a new record, and a present Sid updates that record. Both branches
        // set IsFix to 0 and record the current user.
        if (Request["Sid"] == null)
        {
            d.Name = txName.Text;
            d.TypeSid = Convert.ToInt32(this.dlType.SelectedValue);
            d.FormSid = Convert.ToInt32(this.dlForm.SelectedValue);
            d.IsFix = 0;
            d.Des = txDes.Text;
            d.UserSid = Convert.ToInt32(m_UserSid);
            if (dbll.Add(d))
            {
                dbll.Close();
                dbll.Dispose();
                // The alert and redirect run only if Add reports success; otherwise the page just
                // renders again.
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlowPList.aspx';</script>");
            } 
        }
        else
        {
            d.Sid = Convert.ToInt32(Request["Sid"]);
            d.Name = txName.Text;
            d.TypeSid = Convert.ToInt32(this.dlType.SelectedValue);
            d.FormSid = Convert.ToInt32(this.dlForm.SelectedValue);
            d.IsFix = 0;
            d.Des = txDes.Text;
            d.UserSid = Convert.ToInt32(m_UserSid);

            if (dbll.Edit(d))
            {
                dbll.Close();
                dbll.Dispose();
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlowPList.aspx';</script>");
            }
        }
    }
}
