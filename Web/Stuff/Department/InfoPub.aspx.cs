/*
 * Lets a user maintain a department hierarchy shown in a tree view. BindTree loads all departments
 * once and builds the tree recursively from the DepParent column, with 0 marking roots. Two text
 * boxes carry state across postbacks: txNodeSid holds the selected department's Sid, and txOpe
 * holds the mode, empty for adding and "edit" for editing. Selecting a node switches the form to
 * edit mode. The New buttons clear the mode, so Save adds a child under txNodeSid, or a root when
 * txNodeSid is "0". Save and Delete reset both boxes and rebuild the tree.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using DallaVan.BLL;
using DallaVan.Lib;
using DallaVan.Model;

public partial class Stuff_Department_InfoPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The browser confirm runs before the postback, and cancelling it returns false, so
        // bnDel_Click never fires.
        bnDel.Attributes.Add("onclick", "return confirm('确定要删除该部门?')");
        // Later postbacks keep the tree from view state, and handlers that change data call
        // BindTree themselves.
        if (!Page.IsPostBack)
        {
            BindTree();
        }
    }
    protected override void OnInit(EventArgs e)
    {
        // Assigned before the login and permission checks and before base.OnInit, so the code is
        // already set when they run.
        m_ModuleCode = "010001";//部门模块
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        DepartmentBLL departmentBLL = new DepartmentBLL(Page);
        Department department = new Department();

        // An empty txOpe means add mode, which bnNew, bnNewRoot or a reset sets; "edit" comes only
        // from selecting a node.
        if (txOpe.Text.Equals(""))  //增加信息
        {

            // With nothing selected, the new department becomes a root: an empty box yields
            // DepParent 0.
            if (txNodeSid.Text.Equals(""))
            {
                txNodeSid.Text = "0";

            }
            department.Name = txName.Text;
            department.Des = txDes.Text;
            // In add mode txNodeSid is the parent, so selecting Sid 5 and pressing New gives the
            // new row DepParent 5.
            department.DepParent = Convert.ToInt32(txNodeSid.Text);


            if (departmentBLL.Add(department))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');</script>");
            }

        }
        else //修改信息
        {
            // In edit mode txNodeSid is the department's own Sid; only the name and description
            // are assigned, and DepParent is left unset here.
            department.Sid = Convert.ToInt32(txNodeSid.Text);
            department.Name = txName.Text;
            department.Des = txDes.Text;


            if (departmentBLL.Edit(department))
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');</script>");
            }
        }
        // Clearing all four boxes returns the form to add-at-root mode, whether or not the save
        // succeeded.
        txNodeSid.Text = txName.Text = txDes.Text = txOpe.Text = "";
        BindTree();//新建后更新节点

        departmentBLL.Close();//释放
        departmentBLL.Dispose();
    }
    /// <summary>
    /// 树形菜单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
    {

        TreeNode node = TreeView1.SelectedNode;
        txNodeSid.Text = node.Value;

        GetDetail(Convert.ToInt32(txNodeSid.Text));
        // Set after the details load, so the next Save edits this node instead of adding one.
        txOpe.Text = "edit";
    }
    /// <summary>
    /// 新建子结点
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void bnNew_Click(object sender, EventArgs e)
    {
        // txNodeSid keeps the selected node's Sid, so the next Save adds a child beneath it.
        txOpe.Text = "";
        txName.Text = txDes.Text = "";

    }
    /// <summary>
    /// 取得信息
    /// </summary>
    /// <param name="Sid"></param>
    public void GetDetail(int Sid)
    {

        DepartmentBLL departmentBLL = new DepartmentBLL(Page);
        Department department = departmentBLL.Get(Sid);

        txName.Text = department.Name;
        txDes.Text = department.Des;


        departmentBLL.Close();//释放
        departmentBLL.Dispose();

    }
    /// <summary>
    /// 绑定数据
    /// </summary>
    public void BindTree()
    {
        // Cleared first so that rebuilding after a save or delete does not duplicate nodes.
        TreeView1.Nodes.Clear();
        DepartmentBLL departmentBLL = new DepartmentBLL(Page);
        DataTable dt = departmentBLL.GetList();

        DataView dv = new DataView(dt);
        // Only rows with DepParent 0 start the tree, and AddReplies attaches the rest.
        dv.RowFilter = "DepParent=0";
        foreach (DataRowView drv in dv)
        {
            TreeNode tn = new TreeNode();

            // HTML-encoded because TreeNode text is rendered as markup.
            tn.Text = HttpUtility.HtmlEncode(drv["Name"].ToString());
            tn.Value = drv["Sid"].ToString();
            tn.Expanded = true;
            TreeView1.Nodes.Add(tn);
            AddReplies(dt, tn);
        }



        departmentBLL.Close();//释放
        departmentBLL.Dispose();
    }
    /// <summary>
    /// 添加结点
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="node"></param>
    private void AddReplies(DataTable dt, TreeNode node)
    {
        DataView dv = new DataView(dt);
        // Filters the same table for rows whose DepParent equals this node's Sid, then recurses
        // depth first; for example, root 1 with children 3 and 4 adds the whole subtree of 3
        // before 4.
        dv.RowFilter = "DepParent=" + node.Value + "";
        foreach (DataRowView drv in dv)
        {
            TreeNode tn = new TreeNode();
            tn.Text = HttpUtility.HtmlEncode(drv["Name"].ToString());
            tn.Value = drv["Sid"].ToString();
            tn.Expanded = true;
            node.ChildNodes.Add(tn);

            AddReplies(dt, tn);
        }
    }

    /// <summary>
    /// 新建根结点
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void bnNewRoot_Click(object sender, EventArgs e)
    {
        // "0" makes Save add a root, since BindTree treats DepParent 0 as the root marker.
        txNodeSid.Text = "0";
        txOpe.Text = "";
        txName.Text = txDes.Text = "";
    }
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void bnDel_Click(object sender, EventArgs e)
    {

        if (txNodeSid.Text != "")
        {
            DepartmentBLL departmentBLL = new DepartmentBLL(Page);
            DataTable dt = new DataTable();

            // Runs before GetList, and any row GetList returns afterwards blocks the deletion.
            departmentBLL.QueryDepParent(Convert.ToInt32(txNodeSid.Text));//验证该部门下是否有子部门
            dt = departmentBLL.GetList();
            if (dt.Rows.Count > 0)
            {
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先删除该部门下的子部门!');</script>");
            }
            else
            {
                if (departmentBLL.Delete(Convert.ToInt32(txNodeSid.Text)))
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }


            // The reset and rebuild happen whether the deletion was blocked, succeeded or failed.
            txNodeSid.Text = txName.Text = txDes.Text = txOpe.Text = "";
            BindTree();//更新菜单
            departmentBLL.Close();//释放
            departmentBLL.Dispose();
        }
        else
        {
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请选择要删除的部门!');</script>");
        }
    }


}
