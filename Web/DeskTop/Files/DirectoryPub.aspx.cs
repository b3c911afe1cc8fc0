/*
 * Lets the logged-in user build, edit and delete a tree of their own directories. BindTree loads
 * all of the user's directory rows once. It adds rows whose Dparent is 0 as root nodes, and
 * AddReplies recursively attaches each row under the node whose Sid matches its Dparent. Two text
 * boxes carry state across postbacks: txNodeSid holds the selected directory's Sid, and txOpe is
 * "edit" after a node is selected or empty when a new directory is being entered. bnSave_Click and
 * bnDel_Click read these boxes, then clear them and rebuild the tree.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;
using DallaVan.Model;
using DallaVan.Lib;

public partial class DeskTop_Files_DirectoryPub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The confirm dialog returns false on cancel, which stops the delete postback in the
        // browser.
        bnDel.Attributes.Add("onclick", "return confirm('确定要删除该目录?')");
        // The tree is built only on first load; later postbacks keep the view-state tree unless a
        // handler rebuilds it after a change.
        if (!Page.IsPostBack)
        {
            BindTree();
        }
    }

    protected override void OnInit(System.EventArgs e)
    {
        // Set before the login and permission checks that follow.
        m_ModuleCode = "001006001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    //保存
    protected void bnSave_Click(object sender, EventArgs e)
    {
        PerdirectoryBLL perdirectoryBll = new PerdirectoryBLL(Page);
        Perdirectory model = new Perdirectory();
        // An empty txOpe means add. For example, selecting node 5 gives txNodeSid 5 and txOpe
        // "edit"; New then clears only txOpe, so Save adds a child with Dparent 5.
        if (txOpe.Text.Equals(""))
        {
            // With no node selected, the new directory becomes a root (Dparent 0).
            if (txNodeSid.Text.Equals(""))
            {
                txNodeSid.Text = "0";
            }
            model.Name = txName.Text;
            model.Des = txDes.Text;
            model.Dparent = Convert.ToInt32(txNodeSid.Text);
            model.Psid = Convert.ToInt32(m_UserSid);
            if (perdirectoryBll.Add(model))
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");

            }

        }
        else
        {
            model.Sid = Convert.ToInt32(txNodeSid.Text);
            // The parent is read from the stored record, so an edit changes only the name and
            // description and never moves the directory.
            model.Dparent = perdirectoryBll.Get(model.Sid).Dparent;
            model.Name = txName.Text;
            model.Des = txDes.Text;
            model.Psid = Convert.ToInt32(m_UserSid);
            if (perdirectoryBll.Edit(model))
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");
            }

        }
        // Clearing txNodeSid and txOpe returns the form to root-add mode, then the tree is rebuilt
        // so it shows the change.
        txNodeSid.Text = txName.Text = txDes.Text = txOpe.Text = "";
        BindTree();
        perdirectoryBll.Close();
        perdirectoryBll.Dispose();
    }

    //目录选中重绑
    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
    {
        TreeNode node = this.TreeView1.SelectedNode;
        // Node values hold the Sid text written by BindTree and AddReplies.
        this.txNodeSid.Text = node.Value;
        GetDetail(Convert.ToInt32(txNodeSid.Text));
        this.txOpe.Text = "edit";
    }

    //新建
    protected void bnNew_Click(object sender, EventArgs e)
    {
        // txNodeSid is left as it is, so the next save adds a child of the selected directory.
        txOpe.Text = "";
        txName.Text = txDes.Text = "";
    }

    //取得详细信息
    public void GetDetail(int Sid)
    {
        PerdirectoryBLL perdirectoryBll = new PerdirectoryBLL(Page);
        Perdirectory model = perdirectoryBll.Get(Sid);
        txName.Text = model.Name;
        txDes.Text = model.Des;
        perdirectoryBll.Close();
        perdirectoryBll.Dispose();
    }

    //绑定树结构
    public void BindTree()
    {
        TreeView1.Nodes.Clear();
        PerdirectoryBLL perdirectoryBll = new PerdirectoryBLL(Page);
        perdirectoryBll.QueryPsid(Convert.ToInt32(m_UserSid));
        DataTable dt = perdirectoryBll.GetList();

        DataView dv = new DataView(dt);
        // One DataTable serves every level; each level only applies a new filter to it, so no
        // further queries are needed.
        dv.RowFilter = "Dparent=0";

        foreach (DataRowView drv in dv)
        {
            TreeNode node = new TreeNode();
            node.Text = drv["Name"].ToString();
            node.Value = drv["Sid"].ToString();
            node.Expanded = true;
            TreeView1.Nodes.Add(node);
            AddReplies(dt, node);
        }
        perdirectoryBll.Close();
        perdirectoryBll.Dispose();
    }
    private void AddReplies(DataTable dt, TreeNode node)
    {
        DataView dv = new DataView(dt);
        // The value is the numeric Sid, giving a filter such as "Dparent=5".
        dv.RowFilter = "Dparent=" + node.Value + "";

        foreach (DataRowView drv in dv)
        {
            TreeNode childNode = new TreeNode();
            childNode.Text = drv["Name"].ToString();
            childNode.Value = drv["Sid"].ToString();
            childNode.Expanded = true;
            node.ChildNodes.Add(childNode);
            AddReplies(dt, childNode);
        }
    }

    //新建根目录
    protected void bnNewRoot_Click(object sender, EventArgs e)
    {
        // A parent of "0" makes the next save create a root directory.
        txNodeSid.Text = "0";
        txOpe.Text = "";
        txName.Text = txDes.Text = "";
    }

    //删除目录
    protected void bnDel_Click(object sender, EventArgs e)
    {
        if (this.txNodeSid.Text != "")
        {
            PerdirectoryBLL perdirectoryBll = new PerdirectoryBLL(Page);
            DataTable dt = new DataTable();
            // Delete goes ahead only when no row has this directory as its parent, so no child
            // rows are left without a parent.
            perdirectoryBll.QueryDparent(Convert.ToInt32(txNodeSid.Text));
            dt = perdirectoryBll.GetList(); 
            if (dt.Rows.Count > 0)
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请先删除该目录下的子目录!');</script>");
            }
            else
            {
                if (perdirectoryBll.Delete(Convert.ToInt32(this.txNodeSid.Text)))
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            // The form is reset and the tree rebuilt whether or not the delete happened.
            txNodeSid.Text = txName.Text = txDes.Text = txOpe.Text = "";
            BindTree();

            perdirectoryBll.Close();
            perdirectoryBll.Dispose();
        }
        else
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请选择要删除的目录!');</script>");
        }
    }
}
