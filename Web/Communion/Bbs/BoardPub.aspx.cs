/*
 * Creates or edits a board record. On first load with a Sid request value, it fills the name and
 * description boxes from the stored board. On save, it builds a Bbsboard from the boxes and the
 * CatSid value, adding it when Sid is absent and editing it otherwise. OnInit runs the login and
 * permission checks before the base init.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using DallaVan.Lib;
using DallaVan.Model;

public partial class Communion_Bbs_BoardPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // This runs only on the first request, so a postback keeps what the user typed instead of
        // reloading the stored values.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int Sid = Convert.ToInt32(Request["Sid"]);
                BbsboardBLL BB = new BbsboardBLL(Page);
                Bbsboard BM = BB.Get(Sid);
                this.txName.Text = BM.Name;
                this.txContent.Text = BM.Des;
                BB.Close();
                BB.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "003001003";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);

    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        BbsboardBLL BB = new BbsboardBLL(Page);
        Bbsboard BM = new Bbsboard();
        // Without a Sid the record is new; with one, the same fields plus Sid go to Edit.
        if (Request["Sid"] == null)
        {
            BM.Name = this.txName.Text;
            BM.Des = this.txContent.Text;
            BM.CatalogSid = Convert.ToInt32(Request["CatSid"]);
            // The alert and the redirect to BoardList.aspx are registered only when Add reports
            // success.
            if (BB.Add(BM))
            {
                BB.Close();
                BB.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='BoardList.aspx';</script>");
            }
        }
        else
        {
            BM.Sid = Convert.ToInt32(Request["Sid"]);
            BM.Name = this.txName.Text;
            BM.Des = this.txContent.Text;
            BM.CatalogSid = Convert.ToInt32(Request["CatSid"]);
            if (BB.Edit(BM))
            {
                BB.Close();
                BB.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='BoardList.aspx';</script>");
            }
        }
    }
}
