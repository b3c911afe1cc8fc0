/*
 * Fills TreeView1 through BindModuleTree on every page load, after OnInit clears m_ModuleCode and
 * calls CheckLogin(false) before the base class initialises.
 */
using System;
using System.Data;
using System.Transactions;

public partial class NetDisk_MenuLeft : ParentPage
{
    public DataTable dtType = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        BindModuleTree(TreeView1, "5", "005", true, m_PermList);
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(false);

        base.OnInit(e);
    }
}
