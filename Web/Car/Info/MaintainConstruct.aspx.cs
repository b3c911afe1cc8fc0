/*
 * Maintains Carmtype records: it lists them in a paged grid, deletes or loads the one named by the
 * Sid query value, and saves the text box as a new or renamed record. Each step creates its own
 * CarmtypeBLL, then closes and disposes it after use.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DallaVan.Model;
using DallaVan.BLL;

public partial class Car_Info_MaintainConstruct : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int sid = Convert.ToInt32(Request["Sid"]);
                CarmtypeBLL bll = new CarmtypeBLL(this.Page);
                // With ope=del the record is deleted, and the success alert sends the browser back
                // to the page without query values. Any other ope loads the record's name into the
                // text box for editing.
                if (Request["ope"] == "del")
                {
                    if (bll.Delete(sid))
                    {
                        Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');window.location='MaintainConstruct.aspx';</script>");
                    }
                }
                else
                {
                    txName.Text = bll.Get(sid).Name;
                }
                bll.Close();
                bll.Dispose();
            }
            // The grid is bound after the delete, so a deleted record no longer appears in this
            // response.
            BindType();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "008002001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public void BindType()
    {
        CarmtypeBLL bll = new CarmtypeBLL(this.Page);
        DataTable dt = bll.GetList();
        GridView1.DataSource = dt;
        GridView1.DataBind();
        bll.Close();
        bll.Dispose();
    }
    /// <summary>
    /// Paging reads the list again, because a data source assigned in code is not kept across
    /// postbacks.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        BindType();
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        CarmtypeBLL bll = new CarmtypeBLL(this.Page);
        Carmtype mo = new Carmtype();
        mo.Name = txName.Text;
        // A Sid in the request renames that item; without one a new item is added.
        if (Request["Sid"] == null)
        {
            if (bll.Add(mo))
            {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='MaintainConstruct.aspx';</script>");
            }
        }
        else
        {
            // The Sid stays in the query string on postback, so a page opened for editing keeps
            // saving to the same record.
            mo.Sid = Convert.ToInt32(Request["Sid"]);
            if (bll.Edit(mo))
            {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='MaintainConstruct.aspx';</script>");
            }
        }
    }
}
