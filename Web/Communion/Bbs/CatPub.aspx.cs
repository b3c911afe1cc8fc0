/*
 * Lets a user who passes the login and permission checks create or edit a catalog record's name
 * and description. With a Sid query value, the first load fills the text boxes from the stored
 * record and saving edits that record; without it, saving adds a new record. After a successful
 * save, a startup script alerts and redirects to CatList.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;

public partial class Communion_Bbs_CatPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Filling only on the first request keeps a postback from overwriting what the user typed
        // with the stored values.
        if (Page.IsPostBack == false && Request["Sid"]!=null)
        {
            // Convert.ToInt32 throws a FormatException if Sid is not numeric.
            int sid = Convert.ToInt32(Request["Sid"]);
            BbscatalogBLL bll = new BbscatalogBLL(this.Page);
            DallaVan.Model.Bbscatalog model=bll.Get(sid);
            txName.Text = model.Name;
            txContent.Text = model.Des;
            bll.Close();
            bll.Dispose();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks run.
        m_ModuleCode = "003001002";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        BbscatalogBLL bll = new BbscatalogBLL(this.Page);
        DallaVan.Model.Bbscatalog model=new DallaVan.Model.Bbscatalog();
        // Whether Sid is present decides between adding a new record and editing the existing one.
        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;
            model.Des = txContent.Text;

            //保存对象
            if (bll.Add(model))
            {
                bll.Close();
                bll.Dispose();
                this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='CatList.aspx';</script>");
            }
        }
        else
        {
            // The record is identified by the same Sid that loaded the form.
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.Name = txName.Text;
            model.Des = txContent.Text;

            //保存对象
            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();
                this.Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='CatList.aspx';</script>");
            }
        }
    }
}
