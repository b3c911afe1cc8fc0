/*
 * Lets a logged-in user with permission create or rename a flow type. OnInit sets the module code,
 * then runs the login and permission checks before base initialization. Page_Load, on a first
 * request that carries Sid, fills txName with that record's name. bnSave_Click adds a new record
 * when there is no Sid, otherwise edits the record with that Sid, and on success alerts and
 * redirects to FlTypeList.aspx.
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

public class Documents_FormMng_FlTypePub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected TextBox txName;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    protected Button bnSave;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack && Request["Sid"] != null)
        {
            
            // Convert.ToInt32 throws on non-numeric text. For example, "12" becomes 12.
            int Sid = Convert.ToInt32(Request["Sid"]);

            FlowtypeBLL aBll = new FlowtypeBLL(Page);
            Flowtype aFlowtype = aBll.Get(Sid);
            txName.Text = aFlowtype.Name;
            aBll.Close();
            aBll.Dispose();

        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "002008004";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {

        FlowtypeBLL aBll = new FlowtypeBLL(Page);
        Flowtype aFlowtype = new Flowtype();

        // Request[] also searches the query string, and the form posts back to the same URL, so a
        // Sid from the query string is still present when Save is clicked.
        if (Request["Sid"] == null)
        {
            aFlowtype.Name = txName.Text;

            if (aBll.Add(aFlowtype))
            {
                aBll.Close();
                aBll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlTypeList.aspx';</script>");
            }

        }
        else
        {
            aFlowtype.Sid = Convert.ToInt32(Request["Sid"]);
            aFlowtype.Name = txName.Text;

            if (aBll.Edit(aFlowtype))
            {
                aBll.Close();
                aBll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlTypeList.aspx';</script>");
            }
        }
    }
}
