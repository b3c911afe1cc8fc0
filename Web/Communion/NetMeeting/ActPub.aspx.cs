/*
 * Serves a form for creating or editing a Netaction record of Type 1. A Sid request value switches
 * the page into edit mode: the first load copies the stored name and description into the text
 * boxes, and saving calls Edit instead of Add.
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




public partial class Communion_NetMeeting_ActPub :ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Filling the boxes only on the first request keeps the user's typed text from being
        // overwritten when the save button posts back.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int Sid = Convert.ToInt32(Request["Sid"]);
                NetactionBLL oNetactionBLL = new NetactionBLL(this.Page);
                Netaction oNetaction = oNetactionBLL.Get(Sid);
                txName.Text = oNetaction.Name;
                txContent.Text = oNetaction.Des;
                oNetactionBLL.Close();
                oNetactionBLL.Dispose();
            }

        }
    }
    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "003003004";
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
       
      
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        NetactionBLL oNetactionBLL = new NetactionBLL(this.Page);
        Netaction oNetaction = new Netaction();
        // No Sid means a new record. Otherwise Sid is parsed and becomes the key of the record to
        // update; a non-numeric value makes Convert.ToInt32 throw.
        if (Request["Sid"] == null)
        {
            oNetaction.Name = this.txName.Text;
            oNetaction.Des = this.txContent.Text;
            oNetaction.Type = 1;
            if (oNetactionBLL.Add(oNetaction) == true)
            {
                oNetactionBLL.Close();
                oNetactionBLL.Dispose();
                // After a successful save, the startup script shows an alert and then sends the
                // browser to ActList.aspx.
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='ActList.aspx';</script>");
            }
        }
        else
        {
            oNetaction.Sid = Convert.ToInt32(Request["Sid"]);
            oNetaction.Name = this.txName.Text;
            oNetaction.Des = this.txContent.Text;
            oNetaction.Type = 1;
            if (oNetactionBLL.Edit(oNetaction) == true)
            {
                oNetactionBLL.Close();
                oNetactionBLL.Dispose();
                this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='ActList.aspx';</script>");
            }
        }
    }
}
