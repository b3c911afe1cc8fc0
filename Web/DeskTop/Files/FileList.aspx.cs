/*
 * Runs the file list for the logged-in user. On load it may delete one of the user's files named
 * in the query string, then on a first visit builds the directory tree and binds the user's files.
 * Selecting a node stores its Sid in txDirectory and filters the grid to that directory, and the
 * add button forwards that Sid to FilePub.aspx.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DallaVan.BLL;
using DallaVan.Lib;

public class DeskTop_Files_FileList : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected TreeView TreeView1;
    protected TextBox txDirectory;
    protected GridView GridView1;
    protected UpdatePanel UpdatePanel1;
    protected Button bnAdd;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Any non-null ope value starts the delete path. A missing Sid converts to 0.
        if (Request["ope"] != null)
        {
            int sid = Convert.ToInt32(Request["Sid"]);
            PerfileBLL fileBll = new PerfileBLL(Page);
            // The lookup is limited to the given Sid and to the current user as author, so the
            // file and record are deleted only when that user owns the row.
            fileBll.QuerySid(sid);
            fileBll.QueryAuthorSid(Convert.ToInt32(m_UserSid));
            DataTable files = fileBll.GetList();
            if (files.Rows.Count > 0)
            {
                string filePath = files.Rows[0]["FilePath"].ToString();
                // The stored FilePath is mapped from the site root, and the physical file is
                // removed before the record is deleted.
                DelFile(Server.MapPath("~/" + filePath));
                if (fileBll.Delete(sid))
                {
                    ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            ((CommonBaseBusiness)fileBll).Close();
            fileBll.Dispose();
        }
        // The tree and grid are built only on first load. Postbacks rely on view state and on
        // their own handlers.
        if (!Page.IsPostBack)
        {
            BindTree();
            BindFiles();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "001006002";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    protected void bnAdd_Click(object sender, EventArgs e)
    {
        // An empty txDirectory means no node is selected, so the user is alerted instead of
        // redirected.
        if (txDirectory.Text != "")
        {
            Response.Redirect("FilePub.aspx?DirSid=" + txDirectory.Text);
            return;
        }
        ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('请先选择所属目录!');</script>");
    }

    public void BindTree()
    {
        TreeView1.Nodes.Clear();
        PerdirectoryBLL directoryBll = new PerdirectoryBLL(Page);
        directoryBll.QueryPsid(Convert.ToInt32(m_UserSid));
        DataTable directories = directoryBll.GetList();
        DataView rootView = new DataView(directories);
        // Root directories are the rows with DParent 0. AddReplies then recurses, adding every row
        // whose DParent equals a node's Sid as that node's child.
        rootView.RowFilter = "DParent=0";
        TreeNode node;
        foreach (DataRowView row in rootView)
        {
            node = new TreeNode();
            node.Text = row["Name"].ToString();
            node.Value = row["Sid"].ToString();
            node.Expanded = true;
            TreeView1.Nodes.Add(node);
            AddReplies(directories, node);
        }
        ((CommonBaseBusiness)directoryBll).Close();
        directoryBll.Dispose();
    }

    private void AddReplies(DataTable dt, TreeNode node)
    {
        DataView childView = new DataView(dt);
        childView.RowFilter = string.Concat("DParent=", node.Value, "");
        TreeNode child;
        foreach (DataRowView row in childView)
        {
            child = new TreeNode();
            child.Text = row["Name"].ToString();
            child.Value = row["Sid"].ToString();
            child.Expanded = true;
            node.ChildNodes.Add(child);
            AddReplies(dt, child);
        }
    }

    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
    {
        txDirectory.Text = TreeView1.SelectedValue;
        BindFiles();
    }

    public void BindFiles()
    {
        PerfileBLL fileBll = new PerfileBLL(Page);
        fileBll.QueryAuthorSid(Convert.ToInt32(m_UserSid));
        // Files are always filtered by author, and also by directory once a node is selected.
        if (txDirectory.Text != "")
        {
            fileBll.QueryDirSid(Convert.ToInt32(txDirectory.Text));
        }
        DataTable files = fileBll.GetList();
        GridView1.DataSource = files;
        GridView1.DataBind();
        ((CommonBaseBusiness)fileBll).Close();
        fileBll.Dispose();
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Sets the requested page and then rebinds, because the grid has no data source control to
        // refetch from.
        GridView1.PageIndex = e.NewPageIndex;
        BindFiles();
    }
}
