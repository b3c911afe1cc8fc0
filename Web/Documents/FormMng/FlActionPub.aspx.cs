/*
 * Creates or renames a Flowaction record through one name field. Page_Load fills in the current
 * name when a "Sid" request value is present. bnSave_Click adds a new record when there is no Sid
 * and otherwise edits the record with that Sid, then alerts and returns to FlActionList.aspx on
 * success.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Documents_FormMng_FlActionPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Fill in the name only on the first request, so a postback keeps the name the user typed.
        if (!this.Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                // A non-numeric Sid makes Convert.ToInt32 throw a FormatException.
                int g_Sid = Convert.ToInt32(Request["Sid"]);
                FlowactionBLL bll = new FlowactionBLL(Page);
                Flowaction model = bll.Get(g_Sid);
                txName.Text = model.Name;
                bll.Close();
                bll.Dispose();
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks, which run ahead of
        // base.OnInit.
        m_ModuleCode = "002008006";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        FlowactionBLL bll = new FlowactionBLL(Page);
        Flowaction model = new Flowaction();

        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;           
            if (bll.Add(model))
            {
                bll.Close();
                bll.Dispose();
                // The startup script runs once the response loads in the browser: it shows the
                // alert and then navigates to the list page.
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlActionList.aspx';</script>");                        
            }
        }
        else
        {
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.Name = txName.Text;      
            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FlActionList.aspx';</script>");
            }
        }
    }
}
