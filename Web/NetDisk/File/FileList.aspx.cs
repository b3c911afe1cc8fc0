/*
 * Lists the current user's network-disk files by directory and handles file deletion requested
 * through the query string. On first load it builds a tree of directories the user has rights to,
 * under the requested type. Selecting a tree node stores its Sid in txDirectory, and BindFiles and
 * the add button both read that value. Deletion runs on any request carrying "ope" and removes
 * both the physical file and its record.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DallaVan.BLL;
using DallaVan.Lib;
public partial class NetDisk_File_FileList : ParentPage
{    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["ope"] != null)//判断是否有文件要删除
        {
            int Sid = Convert.ToInt32(Request["Sid"]);
            NdfileBLL ndFile = new NdfileBLL(this.Page);
            ndFile.QuerySid(Sid);
            DataTable dTable = ndFile.GetList();
            // Both sides are wrapped in commas so that whole ids are compared: with a list of
            // "3,13", directory 3 is matched as ",3," and not inside ",13,".
            if (dTable.Rows.Count > 0 && ("," + GetDirList(m_UserSid) + ",").Contains("," + dTable.Rows[0]["DirSid"].ToString() + ","))
            {
                string Path = dTable.Rows[0]["FilePath"].ToString();
                // The disk file is removed before the database row, using the stored relative
                // FilePath mapped under the application root.
                DelFile(Server.MapPath("~/" + Path));//删除文件
                if (ndFile.Delete(Sid))
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>"); 
                }
            }
            ndFile.Close();
            ndFile.Dispose();
        }
        if (Request["TypeSid"] != null)
        {
            // This must be set before BindTree, which converts txTypeSid to an integer.
            txTypeSid.Text = Request["TypeSid"].ToString();
        }
        if (!this.Page.IsPostBack)
        {
            // The tree is built only on first load, and later postbacks reuse the existing nodes.
            BindTree();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before CheckLogin and CheckPerm run.
        this.m_ModuleCode = "005001";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
    public void BindFiles()
    {
        NdfileBLL ndFile = new NdfileBLL(this.Page);
        // With no directory selected, no directory condition is added.
        if (txDirectory.Text != "")
        {
            ndFile.QueryDirSid(Convert.ToInt32(txDirectory.Text));
        }
        DataTable dTable = ndFile.GetList();
        GridView1.DataSource = dTable;
        GridView1.DataBind();
        ndFile.Close();
        ndFile.Dispose();
    }
    /// <summary>
    /// 树型目录
    /// </summary>
    public void BindTree()
    {        
        TreeView1.Nodes.Clear();
        NddirectoryBLL ndDire = new NddirectoryBLL(this.Page);
        // This list is read before the conditions below are set, and AddReplies uses it to find
        // child directories.
        DataTable dtable = ndDire.GetList();
        ndDire.QueryDparent(0);//获取父目录
        ndDire.QueryTypeSid(Convert.ToInt32(txTypeSid.Text)); //获取一级目录
        // Only the top-level nodes are limited by NdPopedom rights. Children that AddReplies
        // attaches are not checked against them.
        ndDire.Filter = " Sid in (select DirSid from NdPopedom where UserSid=" + m_UserSid + ")";
        DataTable dtDparent = ndDire.GetList();
        for (int i = 0; i < dtDparent.Rows.Count; i++)
        {
            TreeNode Atn = new TreeNode();
            Atn.Text = dtDparent.Rows[i]["Name"].ToString();
            Atn.Value = dtDparent.Rows[i]["Sid"].ToString();
            Atn.Expanded = true;//默认展开
            TreeView1.Nodes.Add(Atn);
            AddReplies(dtable, Atn);
        }
        ndDire.Close();
        ndDire.Dispose();
    }

    public string GetDirList(string UserSid)
    {
        // Returns the user's permitted directory Sids as "4,7,9", or an empty string when there
        // are none.
        string ReturnList = "";
        NdpopedomBLL ndPopedom = new NdpopedomBLL(this.Page);
        ndPopedom.QueryUserSid(Convert.ToInt32(m_UserSid));
        DataTable dt = ndPopedom.GetList();
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            ReturnList = ReturnList + dt.Rows[i]["DirSid"].ToString() + ",";
        }
        if (ReturnList.Length > 0)
        {
            ReturnList = ReturnList.Substring(0, ReturnList.Length - 1);
        }
        return ReturnList;
    }

    /// <summary>
    /// Recursively adds as children the rows whose Dparent equals the node's Sid, so the tree has
    /// no fixed depth.
    /// </summary>
    private void AddReplies(DataTable dt, TreeNode node)//添加树形菜单    
    {
        DataView dv = new DataView(dt);
        string myselectStr = "Dparent=" + node.Value; ;
        dv.RowFilter = myselectStr;
        foreach (DataRowView drv in dv)
        {
            TreeNode tn = new TreeNode();
            tn.Text = drv["Name"].ToString();
            tn.Value = drv["Sid"].ToString();
            tn.Expanded = true;
            node.ChildNodes.Add(tn);
            AddReplies(dt, tn);
        }
    }  

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // The grid keeps no data between requests, so it must be rebound after the page index
        // changes.
        BindFiles();
    }
    protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
    {
        txDirectory.Text = TreeView1.SelectedValue;
        BindFiles();
    }
    protected void bnAdd_Click(object sender, EventArgs e)
    {
        if (txDirectory.Text != "")
        {
            // A directory must already be chosen. TypeSid is passed on from the current query
            // string.
            Response.Redirect("FilePub.aspx?DirSid="+txDirectory.Text+"&TypeSid="+ Request["TypeSid"].ToString());
        }
        else
        { 
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请先选择所属目录!');</script>"); 
        }
    }
}
