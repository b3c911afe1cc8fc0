/*
 * Edits or creates a Netaction record (Name, Des, Type 2) from a page form, where the optional Sid
 * query value picks the record. On first load with Sid, the stored record fills the two text
 * boxes. On save, a new record is added when Sid is absent, otherwise the record with that Sid is
 * updated, and success sends the browser back to FaceList.aspx.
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
using DallaVan.Lib;

public partial class Communion_NetMeeting_FacePub : ParentPage
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // Postbacks skip reloading so the user's typed text survives to bnSave_Click.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                // Convert.ToInt32 throws if Sid is not numeric.
                int nSid = Convert.ToInt32(Request["Sid"]);
                NetactionBLL sr = new NetactionBLL(this.Page);
                Netaction n=sr.Get(nSid);
                txName.Text = n.Name;
                txContent.Text = n.Des;
                sr.Close();
                sr.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code must be set before CheckPerm runs.
        m_ModuleCode = "003003005";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        NetactionBLL sr = new NetactionBLL(this.Page);
        Netaction n = new Netaction();
        if (Request["Sid"] == null)
        {
           
            n.Name = txName.Text;
            n.Des = txContent.Text;
            n.Type = 2;
            if (sr.Add(n))
            {
                sr.Close();
                sr.Dispose();
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FaceList.aspx';</script>");
            }
        }
        else
        {
            n.Sid = Convert.ToInt32(Request["Sid"]);
            n.Name = txName.Text;
            n.Des = txContent.Text;
            n.Type = 2;
            if (sr.Edit(n))
            {
                sr.Close();
                sr.Dispose();
                // Same success handling as the add branch: an alert, then FaceList.aspx.
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='FaceList.aspx';</script>");
            }

        }
           
    }
}
