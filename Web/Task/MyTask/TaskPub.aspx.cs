/*
 * Creates or replaces a task record from a web form, along with four lists of assigned users for
 * the answer, check, execute and subscribe roles. On first load, the type and priority dropdowns
 * are bound from their lookup tables. When a Sid query value is present, the existing task and its
 * role users are read back into the controls, the public fields and the hidden inputs. Role users
 * travel between browser and server as semicolon-terminated id strings in hidden inputs. Saving
 * always inserts a fresh task through OpeTask; for an edit, the current user must own the
 * original, which is passed to the DelTask stored procedure after the insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;
using DallaVan.BLL;
using DallaVan.Model;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public class Task_MyTask_TaskPub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The controls come in four matching groups, one per role: a hidden input for ids, one for
    /// names, a select button, two panels, an employee picker, OK and Cancel buttons and a modal
    /// popup extender.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.TextBox txTitle;
    protected global::System.Web.UI.WebControls.DropDownList dlType;
    protected global::System.Web.UI.WebControls.DropDownList dlPriority;
    protected global::System.Web.UI.WebControls.TextBox txContent;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAnswerSid;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAnswer;
    protected global::System.Web.UI.WebControls.Button bnSel1;
    protected global::System.Web.UI.WebControls.Panel Panel11;
    protected global::ASP.inc_selemployee_ascx SelEmployee1;
    protected global::System.Web.UI.WebControls.Button OkButton;
    protected global::System.Web.UI.WebControls.Button CancelButton;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnCheckSid;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnCheck;
    protected global::System.Web.UI.WebControls.Button bnSel2;
    protected global::System.Web.UI.WebControls.Panel Panel21;
    protected global::ASP.inc_selemployee_ascx SelEmployee2;
    protected global::System.Web.UI.WebControls.Button OkButton2;
    protected global::System.Web.UI.WebControls.Button CancelButton2;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender2;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnExecuteSid;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnExecute;
    protected global::System.Web.UI.WebControls.Button bnSel3;
    protected global::System.Web.UI.WebControls.Panel Panel31;
    protected global::ASP.inc_selemployee_ascx SelEmployee3;
    protected global::System.Web.UI.WebControls.Button OkButton3;
    protected global::System.Web.UI.WebControls.Button CancelButton3;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender3;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnSubscibeSid;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnSubscibe;
    protected global::System.Web.UI.WebControls.Button bnSel4;
    protected global::System.Web.UI.WebControls.Panel Panel41;
    protected global::ASP.inc_selemployee_ascx SelEmployee4;
    protected global::System.Web.UI.WebControls.Button OkButton4;
    protected global::System.Web.UI.WebControls.Button CancelButton4;
    protected global::System.Web.UI.WebControls.Panel Panel4;
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender4;
    protected global::System.Web.UI.WebControls.Button bnSave;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// GetTaskInfo fills these only when an existing task is shown; they stay empty strings for a
    /// new task. Each name field collects display names, each followed by a semicolon.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    public string AnswerName = "";
    public string CheckName = "";
    public string ExecuteName = "";
    public string SubscibeName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // This is attached on every request, postbacks included, so the client-side Check() result
        // can cancel the submit by returning false.
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!Page.IsPostBack)
        {
            // The dropdowns are bound before GetTaskInfo runs so that the stored type and priority
            // values can be selected among the bound items.
            BindType();
            BindPriority();
            if (Request["Sid"] != null)//显示
            {
                // A Sid that is not numeric makes Convert.ToInt32 throw a FormatException.
                GetTaskInfo(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks are called, and
        // base.OnInit runs only after both.
        m_ModuleCode = "004001001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// Loads one task and its four role lists, and does nothing when no task row matches. Each BLL
    /// object is closed and disposed as soon as its table has been read.
    /// </summary>
    public void GetTaskInfo(int TaskSid)
    {

        TaskBLL o = new TaskBLL(this.Page);
        o.QuerySid(TaskSid);
        DataTable dt = o.GetList();
        o.Close();
        o.Dispose();
        if (dt.Rows.Count > 0)
        {
            txTitle.Text = dt.Rows[0]["Title"].ToString();
            dlType.SelectedValue = dt.Rows[0]["TypeSid"].ToString();
            dlPriority.SelectedValue = dt.Rows[0]["PrioritySid"].ToString();
            FDate = dt.Rows[0]["FromTime"].ToString();
            TDate = dt.Rows[0]["ToTime"].ToString();
            txContent.Text = dt.Rows[0]["Content"].ToString();
            int i = 0;

            // These locals shadow the same-named fields and are looked up by id through form1.
            HtmlForm HtmlForm = (HtmlForm)Page.FindControl("form1");
            HtmlInputHidden hdnAnswerSid = (HtmlInputHidden)HtmlForm.FindControl("hdnAnswerSid");
            HtmlInputHidden hdnCheckSid = (HtmlInputHidden)HtmlForm.FindControl("hdnCheckSid");
            HtmlInputHidden hdnExecuteSid = (HtmlInputHidden)HtmlForm.FindControl("hdnExecuteSid");
            HtmlInputHidden hdnSubscibeSid = (HtmlInputHidden)HtmlForm.FindControl("hdnSubscibeSid");

            TaskanswerBLL o1 = new TaskanswerBLL(this.Page);
            o1.QueryTaskSid(TaskSid);
            dt = o1.GetList();
            o1.Close();
            o1.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                // Every id and name is followed by a semicolon, so users 12 and 34 give "12;34;".
                // This is the same trailing-separator form that OpeTask strips before splitting.
                AnswerName = AnswerName + GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
                hdnAnswerSid.Value = hdnAnswerSid.Value + dt.Rows[i]["UserSid"].ToString() + ";";

            }

            TaskcheckBLL o2 = new TaskcheckBLL(this.Page);
            o2.QueryTaskSid(TaskSid);
            dt = o2.GetList();
            o2.Close();
            o2.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                CheckName = CheckName + GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
                hdnCheckSid.Value = hdnCheckSid.Value + dt.Rows[i]["UserSid"].ToString() + ";";
            }

            TaskexecuteBLL o3 = new TaskexecuteBLL(this.Page);
            o3.QueryTaskSid(TaskSid);
            dt = o3.GetList();
            o3.Close();
            o3.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                ExecuteName = ExecuteName + GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
                hdnExecuteSid.Value = hdnExecuteSid.Value + dt.Rows[i]["UserSid"].ToString() + ";";
            }


            TasksubscibeBLL o4 = new TasksubscibeBLL(this.Page);
            o4.QueryTaskSid(TaskSid);
            dt = o4.GetList();
            o4.Close();
            o4.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                SubscibeName = SubscibeName + GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
                hdnSubscibeSid.Value = hdnSubscibeSid.Value + dt.Rows[i]["UserSid"].ToString() + ";";
            }
        }

    }
    public void BindType()
    {
        TasktypeBLL o = new TasktypeBLL(this.Page);
        DataTable dt = o.GetList();
        o.Close();
        o.Dispose();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }
    public void BindPriority()
    {
        TaskpriorityBLL o = new TaskpriorityBLL(this.Page);
        DataTable dt = o.GetList();
        o.Close();
        o.Dispose();
        dlPriority.DataSource = dt;
        dlPriority.DataTextField = "Name";
        dlPriority.DataValueField = "Sid";
        dlPriority.DataBind();
    }

    /// <summary>
    /// Builds a new task from the posted form and inserts it together with its role users; both
    /// create and edit go through here.
    /// </summary>
    public void OpeTask()
    {
        // The trailing separator is dropped before splitting: "12;34;" becomes "12;34" and splits
        // into 12 and 34. A single-character value such as ";" is left as is and splits into empty
        // entries, which the insert loops skip, as they skip the single empty entry produced by an
        // empty string.
        string p = Request.Form["hdnAnswerSid"].ToString();
        if (p.Length > 1)
        {
            p = p.Substring(0, p.Length - 1);
        }
        string[] strAnswerSid = p.Split(';');
        string p1 = Request.Form["hdnCheckSid"].ToString();
        if (p1.Length > 1)
        {
            p1 = p1.Substring(0, p1.Length - 1);
        }
        string[] strCheckSid = p1.Split(';');
        string p2 = Request.Form["hdnExecuteSid"].ToString();
        if (p2.Length > 1)
        {
            p2 = p2.Substring(0, p2.Length - 1);
        }
        string[] strExecuteSid = p2.Split(';');

        string p3 = Request.Form["hdnSubscibeSid"].ToString();
        if (p3.Length > 1)
        {
            p3 = p3.Substring(0, p3.Length - 1);
        }
        string[] strSubscibeSid = p3.Split(';');


        TaskBLL o = new TaskBLL(this.Page);
        Task po = new Task();
        po.Title = txTitle.Text;
        po.TypeSid = Convert.ToInt32(dlType.SelectedValue);
        po.PrioritySid = Convert.ToInt32(dlPriority.SelectedValue);
        po.Content = txContent.Text;
        // The dates are read from raw form fields rather than server controls; when a field is
        // missing, the matching property keeps the Task default.
        if (Request.Form["txFDate"] != null)
        {
            po.FromTime = Request.Form["txFDate"].ToString();
        }
        if (Request.Form["txTDate"] != null)
        {
            po.ToTime = Request.Form["txTDate"].ToString();
        }
        // The publisher is the logged-in user, and the publish time is the server's current time.
        po.UserSid = Convert.ToInt32(m_UserSid);
        po.PubDate = DateTime.Now;
        // AddId returns the new task id. Role rows are written only when that id is positive, so a
        // zero or negative result leaves the task with no role users.
        int TaskSid = o.AddId(po);
        o.Close();
        o.Dispose();

        if (TaskSid > 0)
        {
            TaskanswerBLL o1 = new TaskanswerBLL(this.Page);
            // One model instance is reused for every insert, and only UserSid changes between Add
            // calls. A non-numeric entry makes Convert.ToInt32 throw, which stops the remaining
            // inserts for this and every later role.
            Taskanswer po1 = new Taskanswer();
            po1.TaskSid = TaskSid;
            po1.IsRead = 0;
            foreach (string str in strAnswerSid)
            {
                if (str.Trim() != "")
                {
                    po1.UserSid = Convert.ToInt32(str);
                    o1.Add(po1);
                }

            }
            o1.Close();
            o1.Dispose();

            TaskcheckBLL o2 = new TaskcheckBLL(this.Page);
            Taskcheck po2 = new Taskcheck();
            po2.TaskSid = TaskSid;
            po2.IsRead = 0;
            foreach (string strCheck in strCheckSid)
            {
                if (strCheck.Trim() != "")
                {
                    po2.UserSid = Convert.ToInt32(strCheck);
                    o2.Add(po2);
                }
            }
            o2.Close();
            o2.Dispose();

            TaskexecuteBLL o3 = new TaskexecuteBLL(this.Page);
            Taskexecute po3 = new Taskexecute();
            po3.TaskSid = TaskSid;
            po3.IsRead = 0;
            foreach (string strExecute in strExecuteSid)
            {
                if (strExecute.Trim() != "")
                {
                    po3.UserSid = Convert.ToInt32(strExecute);
                    o3.Add(po3);
                }

            }
            o3.Close();
            o3.Dispose();

            TasksubscibeBLL o4 = new TasksubscibeBLL(this.Page);
            Tasksubscibe po4 = new Tasksubscibe();
            po4.TaskSid = TaskSid;
            po4.IsRead = 0;
            foreach (string strSubscibe in strSubscibeSid)
            {
                if (strSubscibe.Trim() != "")
                {
                    po4.UserSid = Convert.ToInt32(strSubscibe);
                    o4.Add(po4);
                }

            }
            o4.Close();
            o4.Dispose();
            // After a successful insert, the inputs are cleared and both dropdowns are reset to
            // their first item.
            txTitle.Text = txContent.Text = "";
            dlType.SelectedIndex = dlPriority.SelectedIndex = 0;

        }
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        // With no Sid this is a create. With a Sid, the edit is done as
        // insert-new-then-delete-old, so the task id changes on every save.
        if (Request["Sid"] == null)//保存
        {
            OpeTask();
            // Both branches show an alert and then send the browser to TaskList.aspx.
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('任务创建成功!');window.location='TaskList.aspx';</script>");
        }
        else  //修改
        {
            string TaskSid = Request["Sid"].ToString();
            TaskBLL ot = new TaskBLL(this.Page);
            ot.QuerySid(Convert.ToInt32(TaskSid));
            DataTable dtOwner = ot.GetList();
            ot.Close();
            ot.Dispose();
            // Only the publisher may save changes; a missing task or a different user returns
            // silently, with nothing written and no message.
            if (dtOwner.Rows.Count == 0 || dtOwner.Rows[0]["UserSid"].ToString() != m_UserSid)
            {
                return;
            }
            SqlParameter[] sqlParams =
                      {
                        new SqlParameter("@TaskSid", TaskSid)
                   };
            // OpeTask runs before DelTask, so if the insert throws, the original task is left in
            // place. The stored procedure receives the old id string as @TaskSid.
            OpeTask();
            SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelTask", sqlParams);
            Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('任务保存成功!');window.location='TaskList.aspx';</script>");
        }
    }
}
