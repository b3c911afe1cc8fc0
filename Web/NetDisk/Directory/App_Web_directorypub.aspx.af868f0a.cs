/*
 * Manages a tree of directories for the directory type chosen in dlType, along with the users
 * granted access to each directory. Page_Load fills the type list and builds the tree on first
 * load. Selecting a node loads its name, description and granted user sids into the form and
 * switches txOpe to "edit". bnSave adds or edits a directory, then writes one permission row per
 * user sid posted in hdnAnswerSid. txNodeSid and txOpe carry the current node and mode across
 * postbacks, and the New, New Root, Delete and type-change handlers reset them.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Lib;
using DallaVan.Model;

/// <summary>
/// NetDisk_Directory_DirectoryPub 类。
/// </summary>
public class NetDisk_Directory_DirectoryPub : ParentPage, System.Web.SessionState.IRequiresSessionState {

    /// <summary>
    /// ScriptManager1 控件。
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    /// <summary>
    /// dlType 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList dlType;

    /// <summary>
    /// TreeView1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TreeView TreeView1;

    /// <summary>
    /// txNodeSid 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txNodeSid;

    /// <summary>
    /// txOpe 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txOpe;

    /// <summary>
    /// txName 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txName;

    /// <summary>
    /// txDes 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txDes;

    /// <summary>
    /// hdnAnswerSid 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAnswerSid;

    /// <summary>
    /// hdnAnswer 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAnswer;

    /// <summary>
    /// bnSel1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button bnSel1;

    /// <summary>
    /// Panel11 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel11;

    /// <summary>
    /// SelEmployee1 控件。
    /// </summary>
    protected global::ASP.inc_selemployee_ascx SelEmployee1;

    /// <summary>
    /// OkButton 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button OkButton;

    /// <summary>
    /// CancelButton 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button CancelButton;

    /// <summary>
    /// Panel1 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel1;

    /// <summary>
    /// ModalPopupExtender1 控件。
    /// </summary>
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;

    /// <summary>
    /// bnNewRoot 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button bnNewRoot;

    /// <summary>
    /// bnNew 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button bnNew;

    /// <summary>
    /// bnSave 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button bnSave;

    /// <summary>
    /// bnDel 控件。
    /// </summary>
    protected global::System.Web.UI.WebControls.Button bnDel;

    /// <summary>
    /// form1 控件。
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// GetDetail appends each granted user's name followed by a semicolon. A new page object serves
    /// each request, so it starts empty on every request.
    /// </summary>
    public string AnswerName = "";

    /// <summary>
    /// Profile 属性。
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    public NetDisk_Directory_DirectoryPub() {
    }

    /// <summary>
    /// Save submits only if the client-side Check() returns true, and Delete asks for confirmation
    /// first.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        bnSave.Attributes.Add("onclick", "return Check()");
        bnDel.Attributes.Add("onclick", "return confirm('确定要删除该目录?')");
        // Binding only on the first load keeps the chosen type and the tree in view state on
        // postbacks. Rebinding dlType here would reset its selection before
        // dlType_SelectedIndexChanged runs.
        if (!Page.IsPostBack) {
            BindNdType();
            BindTree();
        }
    }

    /// <summary>
    /// Sets the module code first, then runs the login and permission checks before the base
    /// initialization.
    /// </summary>
    protected override void OnInit(EventArgs e) {
        m_ModuleCode = "005100002";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// Uses Name as the display text and Sid as the value. BindTree filters roots by this value, so
    /// Page_Load binds the types before building the tree.
    /// </summary>
    public void BindNdType() {
        NdtypeBLL typeBll = new NdtypeBLL(Page);
        DataTable types = typeBll.GetList();
        dlType.DataSource = types;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }

    protected void bnSave_Click(object sender, EventArgs e) {
        // The hidden field holds user sids, each followed by a semicolon, for example "12;34;", as
        // GetDetail writes them.
        string answerSids = Request.Form["hdnAnswerSid"].ToString();
        // Drops the trailing separator: "12;34;" becomes "12;34", which splits to ["12","34"]. An
        // empty or one-character value is left alone; its empty pieces are skipped by the Trim
        // checks below.
        if (answerSids.Length > 1) {
            answerSids = answerSids.Substring(0, answerSids.Length - 1);
        }
        string[] userSids = answerSids.Split(new char[] { ';' });

        NddirectoryBLL directoryBll = new NddirectoryBLL(Page);
        Nddirectory directory = new Nddirectory();
        // An empty txOpe means add mode, set by New, New Root, a type change, or the reset after a
        // save. Selecting a node sets it to "edit".
        if (txOpe.Text.Equals("")) {
            // With no node chosen, the new directory gets Dparent 0, which BindTree treats as a
            // root.
            if (txNodeSid.Text.Equals("")) {
                txNodeSid.Text = "0";
            }
            directory.Name = txName.Text;
            directory.Des = txDes.Text;
            directory.Dparent = Convert.ToInt32(txNodeSid.Text);
            // The type comes from the dropdown, so the new directory belongs to the type currently
            // shown.
            directory.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            int newSid = directoryBll.AddId(directory);
            // The result of AddId is used as the new directory's sid. A negative value skips the
            // permission rows and the success message.
            if (newSid >= 0) {
                NdpopedomBLL popedomBll = new NdpopedomBLL(Page);
                Ndpopedom popedom = new Ndpopedom();
                popedom.DirSid = newSid;
                // The same Ndpopedom object is reused, with only UserSid changing before each Add.
                foreach (string userSid in userSids) {
                    if (userSid.Trim() != "") {
                        popedom.UserSid = Convert.ToInt32(userSid);
                        popedomBll.Add(popedom);
                    }
                }
                ((CommonBaseBusiness)popedomBll).Close();
                popedomBll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");
            }
        } else {
            // In edit mode only the sid, name and description are set on the object; the parent
            // and type are not assigned.
            directory.Sid = Convert.ToInt32(txNodeSid.Text);
            directory.Name = txName.Text;
            directory.Des = txDes.Text;
            if (directoryBll.Edit(directory)) {
                SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@DirSid", txNodeSid.Text)
                };
                // Runs the UpdateNdPopedom stored procedure for this directory before the grants
                // from the hidden field are added again below.
                SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateNdPopedom", parameters);

                NdpopedomBLL popedomBll = new NdpopedomBLL(Page);
                Ndpopedom popedom = new Ndpopedom();
                popedom.DirSid = Convert.ToInt32(txNodeSid.Text);
                foreach (string userSid in userSids) {
                    if (userSid.Trim() != "") {
                        popedom.UserSid = Convert.ToInt32(userSid);
                        popedomBll.Add(popedom);
                    }
                }
                ((CommonBaseBusiness)popedomBll).Close();
                popedomBll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");
            }
        }
        // Returns the form to add mode and rebuilds the tree so an added or renamed directory
        // shows up.
        txNodeSid.Text = txName.Text = txDes.Text = txOpe.Text = "";
        BindTree();
        ((CommonBaseBusiness)directoryBll).Close();
        directoryBll.Dispose();
    }

    /// <summary>
    /// Each node's Value holds the directory Sid, as set in BindTree and AddReplies.
    /// </summary>
    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e) {
        TreeNode node = TreeView1.SelectedNode;
        txNodeSid.Text = node.Value;
        GetDetail(Convert.ToInt32(txNodeSid.Text));
        txOpe.Text = "edit";
    }

    /// <summary>
    /// Keeps txNodeSid, so the next save adds the directory as a child of the selected node.
    /// </summary>
    protected void bnNew_Click(object sender, EventArgs e) {
        txOpe.Text = "";
        txName.Text = txDes.Text = "";
    }

    /// <summary>
    /// Fills the name and description, then rebuilds the hidden user list from this directory's
    /// permission rows. For example, rows with UserSid 5 and 9 give "5;9;", the format bnSave trims
    /// and splits.
    /// </summary>
    public void GetDetail(int Sid) {
        NddirectoryBLL directoryBll = new NddirectoryBLL(Page);
        Nddirectory directory = directoryBll.Get(Sid);
        txName.Text = directory.Name;
        txDes.Text = directory.Des;
        ((CommonBaseBusiness)directoryBll).Close();
        directoryBll.Dispose();

        HtmlForm form = (HtmlForm)Page.FindControl("form1");
        HtmlInputHidden answerSidField = (HtmlInputHidden)form.FindControl("hdnAnswerSid");

        NdpopedomBLL popedomBll = new NdpopedomBLL(Page);
        // The rows read below follow QueryDirSid(Sid). This is the same call-then-GetList pattern
        // bnDel uses with QueryDparent.
        popedomBll.QueryDirSid(Sid);
        DataTable popedoms = popedomBll.GetList();
        ((CommonBaseBusiness)popedomBll).Close();
        popedomBll.Dispose();

        // Cleared first so the field lists only this directory's users.
        answerSidField.Value = "";
        for (int i = 0; i < popedoms.Rows.Count; i++) {
            AnswerName = AnswerName + base.GetEmployeeName(0, Convert.ToInt32(popedoms.Rows[i]["UserSid"]), 2) + ";";
            answerSidField.Value = answerSidField.Value + popedoms.Rows[i]["UserSid"].ToString() + ";";
        }
    }

    /// <summary>
    /// Reads all directories once and adds as roots the rows with Dparent 0 whose TypeSid matches
    /// the selected type. AddReplies then hangs their descendants from the same table, with every
    /// node expanded.
    /// </summary>
    public void BindTree() {
        TreeView1.Nodes.Clear();
        NddirectoryBLL directoryBll = new NddirectoryBLL(Page);
        DataTable directories = directoryBll.GetList();
        DataView rootView = new DataView(directories);
        rootView.RowFilter = "Dparent=0 and TypeSid=" + dlType.SelectedValue;
        foreach (DataRowView row in rootView) {
            TreeNode node = new TreeNode();
            node.Text = row["Name"].ToString();
            node.Value = row["Sid"].ToString();
            node.Expanded = true;
            TreeView1.Nodes.Add(node);
            AddReplies(directories, node);
        }
        ((CommonBaseBusiness)directoryBll).Close();
        directoryBll.Dispose();
    }

    /// <summary>
    /// Adds, depth-first, each row whose Dparent equals the node's sid, then recurses into it. Rows
    /// (1, parent 0), (2, parent 1) and (3, parent 2) give 1 &gt; 2 &gt; 3. Children are not
    /// filtered by TypeSid.
    /// </summary>
    private void AddReplies(DataTable dt, TreeNode node) {
        DataView childView = new DataView(dt);
        childView.RowFilter = "Dparent=" + node.Value;
        foreach (DataRowView row in childView) {
            TreeNode child = new TreeNode();
            child.Text = row["Name"].ToString();
            child.Value = row["Sid"].ToString();
            child.Expanded = true;
            node.ChildNodes.Add(child);
            AddReplies(dt, child);
        }
    }

    /// <summary>
    /// Sets the node sid to "0", so the next save in add mode creates a root directory.
    /// </summary>
    protected void bnNewRoot_Click(object sender, EventArgs e) {
        txNodeSid.Text = "0";
        txOpe.Text = "";
        txName.Text = txDes.Text = "";
    }

    /// <summary>
    /// Refuses to delete a directory that still has children, found with QueryDparent then GetList.
    /// Whatever the outcome, the form is reset and the tree rebuilt.
    /// </summary>
    protected void bnDel_Click(object sender, EventArgs e) {
        if (txNodeSid.Text != "") {
            NddirectoryBLL directoryBll = new NddirectoryBLL(Page);
            directoryBll.QueryDparent(Convert.ToInt32(txNodeSid.Text));
            DataTable children = directoryBll.GetList();
            if (children.Rows.Count > 0) {
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请先删除该目录下的子目录!');</script>");
            } else if (directoryBll.Delete(Convert.ToInt32(txNodeSid.Text))) {
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
            }
            txNodeSid.Text = txName.Text = txDes.Text = txOpe.Text = "";
            BindTree();
            ((CommonBaseBusiness)directoryBll).Close();
            directoryBll.Dispose();
            return;
        }
        // Reached only when no node has been selected.
        ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请选择要删除的目录!');</script>");
    }

    /// <summary>
    /// Shows the tree for the newly chosen type and resets the form to adding a root directory.
    /// </summary>
    protected void dlType_SelectedIndexChanged(object sender, EventArgs e) {
        BindTree();
        txNodeSid.Text = "0";
        txOpe.Text = "";
        txName.Text = txDes.Text = "";
    }
}
