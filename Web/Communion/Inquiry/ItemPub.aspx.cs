/*
 * Lets a user add a Vitem under a given InfoSid, or rename an existing one. On first load the
 * InfoSid is saved in ViewState, and when a Sid is given, that item's name is loaded into txName.
 * On save, the Sid decides the path: without it a new item is added, with it the item's name is
 * changed. After a successful save, the page shows an alert and returns to ItemList.aspx for the
 * same InfoSid.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Communion_Inquiry_ItemPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Kept in ViewState so bnSave_Click can still read it after postback.
            ViewState["InfoSid"] = Request["InfoSid"].ToString();
            if (Request["Sid"] != null)
            {
                int Sid = System.Convert.ToInt32(Request["Sid"]);
                VitemBLL bll = new VitemBLL(this.Page);
                Vitem m = bll.Get(Sid);
                txName.Text = m.Name;
                bll.Close();
                bll.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);           //页面登陆鉴权
        CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        int InfoSid = Convert.ToInt32(ViewState["InfoSid"]);
        VitemBLL bll = new VitemBLL(this.Page);
        Vitem m = new Vitem();
        // On postback the page keeps its query string, so Sid still chooses between adding and
        // editing.
        if (Request["Sid"] == null)
        {
            m.Name = txName.Text;
            m.InfoSid = InfoSid;
            // A new item starts with a count of zero.
            m.VCount = 0;
            if (bll.Add(m))
            {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='ItemList.aspx?InfoSid=" + InfoSid.ToString() + "';</script>");
            }
        }
        else
        {
            // Only Sid and Name are set before Edit is called.
            m.Sid = System.Convert.ToInt32(Request["Sid"]);
            m.Name = txName.Text;
            if (bll.Edit(m))
            {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='ItemList.aspx?InfoSid=" + InfoSid.ToString() + "';</script>");

            }
        }
    }
}
