/*
 * An ASP.NET page for maintaining a tree of network-disk directories. The user picks a directory
 * type from a drop-down. The tree is rebuilt from items whose CTC_SuperSid matches that type, and
 * selecting a node loads its name, description and authorised people into the form. The new-root
 * and new-child buttons clear the form and set the txOpe box to "Add". Save then inserts or
 * updates through NetDiskDirBLL depending on that value. Delete removes a node and its children
 * only when IsUseDir reports the directory as unused. txOpe carries the mode between postbacks, so
 * Save depends on an earlier handler having set it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;



using DallaVan.Controller.Common;
using DallaVan.Controller.Task;
using DallaVan.BLL;
using DallaVan.Lib;
using DallaVan.Lib.Common;
using DallaVan.Model;

public partial class NetDisk_Directory_DirectoryPub : System.Web.UI.Page
{
    protected void Page_Init(object sender, EventArgs e)
    {
        Server.ScriptTimeout = 30000000;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding runs only on first load, so postbacks keep the drop-down selection and tree from
        // view state instead of resetting them.
        if (!IsPostBack)
        {
            BindDleType();
            BindTreeView();
        }
    }
    #region 绑定目录类型与目录树
    private void BindDleType()
    {
        // Fills dlType with CTC_Name text and CTC_Sid values from OA_Common_TabController rows
        // with action NetDir, CTC_YesNo 1 and CTC_Type 1, ordered by CTC_OrderId descending.
        CmbHelper.Bind(dlType, "CTC_Name", "CTC_Sid", "OA_Common_TabController", "CTC_Sid", SqlHelper.BuildCondition(" and CTC_Action='NetDir' and CTC_YesNo=1 and CTC_Type=1", " Order by CTC_OrderId desc"));

    }
    private void BindTreeView()
    {
        // Falls back to the please-select value when no type is chosen. The filter below keeps
        // only items whose CTC_SuperSid equals this value, so changing the type swaps the whole
        // tree.
        int superSid = CmbHelper.GetInteger(dlType, CmbHelper.GetPleaseSelectValue());
        var controller = new OACommController("OA_KM_Knowledge", "KM_Sid");
        TreeView1.Nodes.Clear();
        // The root's value is a sentinel that the handlers check to tell it apart from real
        // directory ids, which are parsed as integers.
        TreeNode root = new TreeNode("按组织分类", "<<按组织分类>>", "../../Skin/Tree/gz.gif");
        TreeView1.Nodes.Add(root);
        new TreeNodeConstructor(TreeView1, root, controller, filter: (item) =>
        {
            return superSid == item.CH("CTC_SuperSid");
        }).Populate();
    }
    #endregion
    protected void dlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        BindTreeView();
    }
    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
    {
        if (TreeView1.SelectedNode != null)
        {
            // The root has no directory record, so returning here keeps its sentinel value from
            // being converted to an id.
            if (TreeView1.SelectedNode.Value == "<<按组织分类>>")
            {
                return;
            }
            GetPubData();
        }
    }
    protected string AnswerName = "";
    protected void bnNewRoot_Click(object sender, EventArgs e)
    {
        BindTreeView();
        SetControlProperty("Add");
        txNodeSid.Text = "";
        txName.Text = "";
        txDes.Text = "";

        AnswerName = "";
        hdnAnswer.Value = "";
        hdnAnswerSid.Value = "";

        // With nothing selected, Save falls back to ND_SuperSid 0, so the new directory is created
        // at the top level.
        if (TreeView1.SelectedNode != null) TreeView1.SelectedNode.Selected = false;
    }
    protected void bnNew_Click(object sender, EventArgs e)
    {
        BindTreeView();
        // A selected node is required because its value becomes the parent id when Save inserts.
        if (TreeView1.SelectedNode == null)
        {
            MessageBox.ShowAlert(this, "请选择父节点！");
            return;
        }

        SetControlProperty("Add");
        txNodeSid.Text = "";
        txName.Text = "";
        txDes.Text = "";
        AnswerName = "";
        hdnAnswer.Value = "";
        hdnAnswerSid.Value = "";

        TreeView1.SelectedNode.Text = "";
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
       
        // After each validation alert, the SelectQQ client script is registered again and focus
        // returns to the name box.
        if (string.IsNullOrEmpty(txName.Text.Trim()))
        {
            MessageBox.ShowAlert(this, "目录名称不能为空！");
            ScriptManager.RegisterStartupScript(this, this.GetType(), "重要信息", "SelectQQ();", true);
            txName.Focus();
            return;
        }
        else if (string.IsNullOrEmpty(hdnAnswerSid.Value.Trim()))
        {
            MessageBox.ShowAlert(this, "目录授权人员不能为空！");
            ScriptManager.RegisterStartupScript(this, this.GetType(), "重要信息", "SelectQQ();", true);
            txName.Focus();
            return;
        }
        NetDiskDirBLL dirBll = new NetDiskDirBLL();

        NetDiskDirModel model = new NetDiskDirModel();
        model.ND_Name = txName.Text.Trim();
        model.ND_Des = txDes.Text.Trim();
        model.ND_Answer = hdnAnswer.Value;
        model.ND_AnswerSid = hdnAnswerSid.Value;
        model.ND_Type=  CmbHelper.GetInteger(dlType, CmbHelper.GetPleaseSelectValue());
        // In "Add" mode this inserts a record with a creation time, parent id and recycling flag
        // "0". Any other mode updates the record whose id GetPubData put in txNodeSid.
        if (txOpe.Text == "Add")
        {
            model.ND_CreateDate = DateTime.Now;
            // Example: a selected node with value "12" gives ND_SuperSid 12, while the root or no
            // selection gives 0.
            model.ND_SuperSid = (TreeView1.SelectedNode == null || TreeView1.SelectedNode.Value == "<<按组织分类>>" ? 0 : Convert.ToInt32(TreeView1.SelectedNode.Value));
            model.ND_IsRecycling = "0";
            dirBll.Insert(model);
        }
        else
        {
           
            model.ND_Sid = Convert.ToInt32(txNodeSid.Text);
            dirBll.Update(model);
        }

        MessageBox.ShowAlert(this, "操作成功！");
        // Switching to "Save" disables the Save button until another Add is started.
        SetControlProperty("Save");

        BindTreeView();
    }
    protected void bnDel_Click(object sender, EventArgs e)
    {
        if (TreeView1.SelectedNode == null || TreeView1.SelectedNode.Value == "<<按组织分类>>")
        {
            MessageBox.ShowAlert(this, "请选择父节点！");
            return;
        }
        int nodeSid = Convert.ToInt32(TreeView1.SelectedNode.Value);
        NetDiskDirBLL dirBll = new NetDiskDirBLL();
        // A directory that IsUseDir reports as in use cannot be deleted. Otherwise DelDirAndChild
        // removes it and its descendants, and the form is cleared so no stale id stays in
        // txNodeSid.
        if (dirBll.IsUseDir(nodeSid))
        {
            MessageBox.ShowAlert(this, "该目录含有相关资料，不能进行删除！");
        }
        else
        {
            dirBll.DelDirAndChild(nodeSid);
            MessageBox.ShowAlert(this, "操作成功！");
            BindTreeView();
            txNodeSid.Text = "";
            txName.Text = "";
            txDes.Text = "";
            AnswerName = "";
            hdnAnswer.Value = "";
            hdnAnswerSid.Value = "";
        }
    }


    /// <summary>
    /// 设置按住操作的时候相应的操作
    /// </summary>
    /// <param name="opeType"></param>
    void SetControlProperty(string opeType)
    {
        // "Save" disables the Save button but leaves the fields editable, and "Add" enables it.
        // Any other value disables Save and clears the authorised-person fields.
        txOpe.Text = opeType;
        if (txOpe.Text == "Save")
        {
            bnSave.Enabled = false;
            txName.ReadOnly = false;
            txDes.ReadOnly = false;
        }
        else if (txOpe.Text == "Add")
        {
            bnSave.Enabled = true;
            txName.ReadOnly = false;
            txDes.ReadOnly = false;
        }
        else
        {
            bnSave.Enabled = false;
            AnswerName = "";
            hdnAnswer.Value = "";
            hdnAnswerSid.Value = "";
            
        }
    }
    /// <summary>
    /// 绑定目录信息
    /// </summary>
    void GetPubData()
    {
        NetDiskDirModel model = new NetDiskDirModel();
        NetDiskDirBLL Dirbll = new NetDiskDirBLL();
        model = Dirbll.GetModel(Convert.ToInt32(TreeView1.SelectedNode.Value));
        txNodeSid.Text = model.ND_Sid.ToString();
        txName.Text = model.ND_Name;
        txDes.Text = model.ND_Des;
        // Wraps the stored ND_AnswerSid in quotes and asks EmployeesDB for emp_name. Because of
        // the as cast, a non-string result leaves AnswerName null. AnswerName is a field reset on
        // every request, so the markup only sees it on the request that set it.
        AnswerName = new EmployeesDB().GetList("emp_name", "','"+model.ND_AnswerSid+"'") as string;
        hdnAnswerSid.Value = model.ND_AnswerSid;
        hdnAnswer.Value = model.ND_Answer;
        // Delete is enabled only when IsUseDir reports the directory as unused.
        int AnswerCount = Dirbll.IsUseDir(model.ND_Sid) ? 1 : 0;
        SetControlProperty("Save");
        if (AnswerCount > 0)
            bnDel.Enabled = false;
        else
        {
            bnDel.Enabled = true;
            bnSel1.Enabled = false;
        }
    }
}
