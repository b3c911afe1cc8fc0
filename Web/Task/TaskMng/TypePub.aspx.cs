/*
 * Code-behind for a form that adds or edits a task type, keyed by the "Sid" request value. When
 * Sid is present, the first load fills the name and description boxes from the stored record and
 * saving updates it; otherwise saving adds a new record. A successful save shows an alert and
 * returns to TypeList.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Task_TaskMng_TypePub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Filled only on the first request, so the text typed before a postback is not overwritten
        // when Page_Load runs ahead of the click handler.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int Sid = System.Convert.ToInt32(Request["Sid"]);
                DallaVan.BLL.TasktypeBLL bll = new DallaVan.BLL.TasktypeBLL(Page);
                DallaVan.Model.Tasktype mod = bll.Get(Sid);
                txName.Text = mod.Name;
                txContent.Text = mod.Des;
                
                bll.Close();
                bll.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // Assigned before the base login and permission checks run.
        m_ModuleCode = "004003001";

        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        DallaVan.BLL.TasktypeBLL _bll = new DallaVan.BLL.TasktypeBLL(Page);
        DallaVan.Model.Tasktype mod = new DallaVan.Model.Tasktype();
        if (Request["Sid"] == null)
        {
            mod.Name = txName.Text;
            mod.Des = txContent.Text;
            // The business object is closed and the success script registered only when Add
            // returns true.
            if (_bll.Add(mod))
            {
                _bll.Close();
                _bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='TypeList.aspx';</script>");
            }
        }
        else
        {
            // Sid picks the record to overwrite; ToInt32 throws on a non-numeric value.
            mod.Sid = System.Convert.ToInt32(Request["Sid"]);
            mod.Name = txName.Text;
            mod.Des = txContent.Text;
            if (_bll.Edit(mod))
            {
                _bll.Close();
                _bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='TypeList.aspx';</script>");
            }
        }
    }
}
