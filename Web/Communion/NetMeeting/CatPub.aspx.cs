/*
 * Creates or edits a catalog record of type 1. OnInit sets a module code and runs the login and
 * permission checks before page processing. On first load, a "Sid" request value loads that record
 * into the two text boxes. On save, the same value chooses between Add and Edit, and success shows
 * an alert and goes to CatList.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Communion_NetMeeting_CatPub : ParentPage, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Fields are filled only on the first request, so on postback the user's typed text is not
        // overwritten by the stored values.
        if (!Page.IsPostBack)
        {
            int sid;

            //如果Request["Sid"]带参则编辑，否则保存
            if (Request["Sid"] != null)
            {
                //修改数据绑定
                sid = Convert.ToInt32(Request["Sid"]);
                NetcatalogBLL ncBLL = new NetcatalogBLL(Page);
                Netcatalog ncModel = ncBLL.Get(sid);
                
                txName.Text = ncModel.Name;
                txContent.Text = ncModel.Des;

                ncBLL.Close();
                ncBLL.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "003003002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        NetcatalogBLL ncBLL = new NetcatalogBLL(Page);
        Netcatalog ncModel = new Netcatalog();
        
        //如果Request["Sid"]为空则保存新记录，否则修改
        if (Request["Sid"] == null)
        {
            ncModel.Name = txName.Text;
            ncModel.Des = txContent.Text;
            ncModel.Type = 1;

            // If Add returns false, no script is registered and the page simply re-renders.
            if (ncBLL.Add(ncModel))
            {
                ncBLL.Close();
                ncBLL.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='CatList.aspx';</script>");
            }
        }
        else
        {
            // Sid is read again on postback, so it must still be in the request for the edit to
            // reach the same record.
            ncModel.Sid = Convert.ToInt32(Request["Sid"]);
            ncModel.Name = txName.Text;
            ncModel.Des =  txContent.Text;
            ncModel.Type = 1;

            if (ncBLL.Edit(ncModel))
            {
                ncBLL.Close();
                ncBLL.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='CatList.aspx';</script>");
            }
        }
    }
}
