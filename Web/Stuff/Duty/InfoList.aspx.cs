/*
 * Shows a department tree next to a paged grid of duty records and lets the user filter, delete or
 * add records. The first load builds the tree from one department list, with roots at DepParent=0
 * and children attached recursively, then fills the grid. Selecting a tree node stores that
 * department's Sid in txDepartment. BindDuty and the add button both read txDepartment, so it is
 * the page's only filter state.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;

public partial class Stuff_Duty_InfoList : ParentPage
{
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "010002";
        CheckLogin(true); CheckPerm();
        base.OnInit(e);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            BindTree();
            BindDuty();
        }
        // Any request carrying "ope" deletes the record whose id is in "Sid". This also runs on
        // the first load, after the initial bind, so the grid is rebound only when the delete
        // succeeds.
        if (Request["ope"] != null)
        {
            DutyBLL ebll = new DutyBLL(Page);
            if (ebll.Delete(Convert.ToInt32(Request["Sid"])))
            {
                this.Page.RegisterStartupScript("", "<script>alert('删除成功!');</script>");
                BindDuty();
            }
            ebll.Close();
            ebll.Dispose();
        }
    }
    protected void bnAdd_Click(object sender, EventArgs e)
    {
        if (this.txDepartment.Text != "")
        {
            Response.Redirect("InfoPub.aspx?DepartSid=" + this.txDepartment.Text);
            return;
        }
        this.Page.RegisterStartupScript("", "<script>alert('请先选择所属部门!');</script>");
    }
   


    public void BindTree()
    {
        TreeView1.Nodes.Clear();
        DepartmentBLL Devbll = new DepartmentBLL(Page);
        DataTable tbDre = Devbll.GetList();
        DataView Dre = new DataView(tbDre);
        // The whole table is fetched once; roots and every deeper level are then filtered from
        // this same table in memory.
        Dre.RowFilter = "DepParent=0";
        foreach (DataRowView drv in Dre)
        {
            TreeNode newNode = new TreeNode();
            newNode.Text = drv["Name"].ToString();
            newNode.Value = drv["Sid"].ToString();
            newNode.Expanded = true;
            TreeView1.Nodes.Add(newNode);
            //为这个节点添加子节点
            AddReplies(tbDre, newNode);
        }
        Devbll.Close();
        Devbll.Dispose();
    }
    private void AddReplies(DataTable dt, TreeNode node)
    {
        DataView Repsibl = new DataView(dt);
        // node.Value holds the parent's Sid, so this selects its direct children. The recursion
        // stops at rows that no other row names as parent.
        Repsibl.RowFilter = "DepParent=" + node.Value + "";
        foreach (DataRowView Repcdrv in Repsibl)
        {
            TreeNode repNode = new TreeNode();
            repNode.Text = Repcdrv["Name"].ToString();
            repNode.Value = Repcdrv["Sid"].ToString();
            repNode.Expanded = true;
            node.ChildNodes.Add(repNode);
            //递归调用以便添加当前节点的子节点
            AddReplies(dt, repNode);
        }
    }
    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
    {
       this.txDepartment.Text=TreeView1.SelectedValue;
        BindDuty();
    }
    public void BindDuty()
    {
        DutyBLL ebll = new DutyBLL(Page);
        // An empty box means no department is selected, and the unfiltered list is bound.
        if (this.txDepartment.Text !="")
        {
            ebll.QueryDepartSid(Convert.ToInt32(this.txDepartment.Text));
        }
        DataTable dt = ebll.GetList();
        this.GridView1.DataSource = dt;
        this.GridView1.DataBind();

        ebll.Close();
        ebll.Dispose();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid is not bound to a persistent source, so it must be rebound after the new page
        // index is set.
        this.GridView1.PageIndex = e.NewPageIndex;
        this.BindDuty();
    }
}
