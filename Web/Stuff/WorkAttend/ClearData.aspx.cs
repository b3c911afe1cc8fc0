/*
 * Deletes attendance-related records in a date range. Login and permission checks run at init. On
 * the delete click, the page reads from and to dates from posted form fields, then runs one stored
 * procedure through SqlHelper for each checked box. Checkbox positions map by index to the four
 * delete methods.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.BLL;
using System.Data.SqlClient;
public class Stuff_WorkAttend_ClearData : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected CheckBoxList CheckBoxList1;
    protected Button BnDel;
    protected HtmlForm form1;

    /// <summary>
    /// Empty until a delete click. Both branches of BnDel_Click then set FDate and TDate to the
    /// posted dates.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The browser runs Check() before posting; when it returns false, the click is cancelled
        // and BnDel_Click never runs.
        BnDel.Attributes.Add("onclick", "return Check()");
    }

    protected override void OnInit(EventArgs e)
{
	// The module code is assigned before CheckLogin and CheckPerm are called, and base.OnInit runs
	// only after both.
	m_ModuleCode = "010004006";
	CheckLogin(true);
	CheckPerm();
	base.OnInit(e);
}

    protected void BnDel_Click(object sender, EventArgs e)
    {
        bool blSel = false;
        foreach (ListItem li in CheckBoxList1.Items)
        {
            if(li.Selected==true)
            {
                blSel = true;
                break;
            }
        }
        if (blSel)
        {
            // Both fields must be in the post, or ToString on the missing entry throws. Appending
            // 23:59:59 makes the range cover the whole last day: a to-date of day D reaches D
            // 23:59:59.
            string fdate = Request.Form["txFDate"].ToString();
            string tdate = Request.Form["txTDate"].ToString() + " 23:59:59";
            // Items are read by fixed position, so the list needs at least four items. Items 0 to
            // 3 map to DelAttendN, DelOut, DelLeave and DelErrand in that order.
            ListItem li1 = CheckBoxList1.Items[0];
            ListItem li2 = CheckBoxList1.Items[1];
            ListItem li3 = CheckBoxList1.Items[2];
            ListItem li4 = CheckBoxList1.Items[3];
            if (li1.Selected == true)
            {
                DelAttendN(fdate, tdate);
            }
            if (li2.Selected == true)
            {
                DelOut(fdate, tdate);
            }
            if (li3.Selected == true)
            {
                DelLeave(fdate, tdate);
            }
            if (li4.Selected == true)
            {
                DelErrand(fdate, tdate);
            }
            // TDate keeps the to-date as posted, without the appended time.
            FDate = Request.Form["txFDate"].ToString();
            TDate = Request.Form["txTDate"].ToString(); 
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('删除成功!');</script>");
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('请选择要删除的内容!');</script>");
            FDate = Request.Form["txFDate"].ToString();
            TDate = Request.Form["txTDate"].ToString();
        }
    }

    public int DelAttendN(string fdate, string tdate)
    {
        // The dates go in as strings, so converting them is left to the stored procedure; the
        // call's result is returned to the caller.
        SqlParameter[] param ={
                                new SqlParameter("@fdate",fdate),
                                new SqlParameter("@tdate",tdate)
                                       };
        return SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelWorkAttendN", param);       
    }

    public int DelOut(string fdate, string tdate)
    {
        SqlParameter[] param ={
                                new SqlParameter("@fdate",fdate),
                                new SqlParameter("@tdate",tdate)
                                       };
        return SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelWorkOut", param);
    }

    public int DelLeave(string fdate, string tdate)
    {
        SqlParameter[] param ={
                                new SqlParameter("@fdate",fdate),
                                new SqlParameter("@tdate",tdate)
                                       };
        return SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelWorkLeave", param);
    }

    public int DelErrand(string fdate, string tdate)
    {
        SqlParameter[] param ={
                                new SqlParameter("@fdate",fdate),
                                new SqlParameter("@tdate",tdate)
                                       };
        return SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelWorkErrand", param);
 
    }
}
