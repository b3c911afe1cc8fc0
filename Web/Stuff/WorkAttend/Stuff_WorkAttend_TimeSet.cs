/*
 * Lets a user list, add, edit and delete attendance time settings, each a type plus an
 * "hour:minute" time, shown in a grid. On first load the ope and Sid request values decide the
 * action: "mod" fills the form from the stored record, and any other ope value deletes that
 * record. Saving edits when the request says "mod", and otherwise adds only while fewer than six
 * records exist. Each handler creates its own WorksetBLL and closes and disposes it, and the grid
 * is rebound after every load and save.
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
using DallaVan.Model;
using DallaVan.Lib;
using System.Data.SqlClient;

public class Stuff_WorkAttend_TimeSet : ParentPage
{
    protected GridView GridView1;
    protected DropDownList dlType;
    protected HtmlSelect dlHour;
    protected HtmlSelect dlMinute;
    protected Button bnNew;
    protected Button bnSave;
    protected TextBox txSid;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (this.Page.IsPostBack == false)
        {
            if (Request["ope"] != null)
            {
                // Sid is read only when ope is present; a missing Sid converts to 0.
                int id = Convert.ToInt32(Request["Sid"]);
                string ope = Request["ope"].ToString().Trim();
                if (ope.Equals("mod"))
                {
                    WorksetBLL workBll = new WorksetBLL(this.Page);
                    Workset model = workBll.Get(id);
                    dlType.SelectedValue = model.Type.ToString();
                    // The stored time is split at its first colon, so "08:30" gives IndexOf 2,
                    // hour "08" and minute "30".
                    string tm = model.SetTime;
                    int i = tm.IndexOf(":");
                    dlHour.Value = tm.Substring(0, i);
                    dlMinute.Value = tm.Substring(i + 1);
                    workBll.Close();
                    workBll.Dispose();    
                }
                else 
                { 
                    WorksetBLL workBll = new WorksetBLL(this.Page);
                    if (workBll.Delete(id))
                    {
                        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
                    }
                    workBll.Close();
                    workBll.Dispose();    
                }
            }
        }
        // Runs on postbacks too, so the grid also reflects a delete done just above.
        BindWorkset();
    }

    public void BindWorkset()
    {
        WorksetBLL workBll = new WorksetBLL(this.Page);
        GridView1.DataSource = workBll.GetList();
        GridView1.DataBind();
        workBll.Close();
        workBll.Dispose();


    }

    /// <summary>
    /// Opens a separate WorksetBLL just to count the rows, closing it before returning.
    /// </summary>
    public bool JudgeCount()
    {
        WorksetBLL workBll = new WorksetBLL(this.Page);
        DataTable tb = workBll.GetList();
        int count = tb.Rows.Count;
        workBll.Close();
        workBll.Dispose();
        // Caps the list at six: with 6 or more rows the add is refused, with 5 it is allowed.
        if (count >= 6)
        {
            return false;
        }
        else
        {
            return true;
        }
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        WorksetBLL workBll = new WorksetBLL(this.Page);
        Workset workModel = new Workset();
        bool isHavaSave = false;
        
        // Request["ope"] is only evaluated when Sid is present, and only "mod" edits; any other
        // combination falls through to an add of a new record.
        if (Request["Sid"] != null && Request["ope"].ToString().Equals("mod"))
        {
            workModel.Sid = Convert.ToInt32(Request["Sid"].ToString());
            workModel.Type = Convert.ToInt32(dlType.SelectedValue);
            workModel.SetTime = dlHour.Value + ":" + dlMinute.Value;
            isHavaSave = workBll.Edit(workModel);

        }
        else
        {
            if (JudgeCount())
            {
                workModel.Type = Convert.ToInt32(dlType.SelectedValue);
                workModel.SetTime = dlHour.Value + ":" + dlMinute.Value;
                isHavaSave = workBll.Add(workModel);
            }
            else
            {
                /*提示*/
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('最多只能设置6个考勤时段!');</script>");
            }
        }
        // Closed before the alert and rebind, and on both the add and the edit path.
        workBll.Close();
        workBll.Dispose();        
        if (isHavaSave)
        {
            /*提示*/
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');</script>");
        }
        BindWorkset();
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are left untouched.
        if (e.Row.RowIndex > -1)
        {
            // Cell 0 holds the numeric type; "1" gets the first label and every other value the
            // second.
            string type = e.Row.Cells[0].Text;
            if (type.Equals("1"))
            {
                e.Row.Cells[0].Text = "上班登记";
            }
            else
            {
                e.Row.Cells[0].Text = "下班登记";
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks and before base.OnInit
        // runs.
        m_ModuleCode = "010004001";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }

    protected void bnNew_Click(object sender, EventArgs e)
    {
        // Only resets the form controls; nothing is saved until bnSave is clicked.
        dlType.SelectedIndex = 0;
        dlHour.Value = dlMinute.Value = "0"; 
    }

}
