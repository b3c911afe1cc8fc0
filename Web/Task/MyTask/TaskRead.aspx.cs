/*
 * Shows one task for reading: from the "Sid" request value it loads the task row and the people
 * linked to it in four roles, filling public string fields for the page markup. OnInit runs the
 * login and permission checks before Page_Load. Page_Load loads the task first, and only when a
 * "type" value is also present does it call the "UpdateTaskSubscibe" stored procedure with the
 * task and the current user. The type value reaches UpdateStatus but is not sent to the database.
 */
using System;
using System.Web;
using System.Data;
using System.Configuration;
using DallaVan.BLL;
using DallaVan.Lib;
using System.Data.SqlClient;

public partial class Task_MyTask_TaskRead : ParentPage
{
    /// <summary>
    /// These fields start empty, so if no task row is found the page renders blanks.
    /// </summary>
    public string Sid = "";
    public string sTitle = "";
    public string TypeName = "";
    public string PriorityName = "";
    public string Content = "";
    public string FromTime = "";
    public string ToTime = "";    
    public string PubDate = "";
    /// <summary>
    /// Each name list gets "name;" per row, so two matching rows give a value like "A;B;".
    /// </summary>
    public string AnswerName = "";
    public string CheckName = "";
    public string ExecuteName = "";
    public string SubscibeName = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            Sid = Request["Sid"].ToString();
            // Convert.ToInt32 throws FormatException when Sid is not a number, before any lookup.
            GetTaskInfo(Convert.ToInt32(Sid));
            if (Request["type"] != null)
            {
                string type=Request["type"].ToString();
              UpdateStatus(Convert.ToInt32(Sid), type);
             }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // The login and permission checks run before base.OnInit, so they happen before Page_Load.
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }
    public void UpdateStatus(int TaskSid,string  type)
    {
        string UserSid = m_UserSid;
        SqlParameter[] parameters ={ new SqlParameter("@TaskSid", TaskSid),
                                    new SqlParameter("@UserSid", UserSid)
                                    };
       // The connection string comes from the "SQLConnString" app setting, and the affected row
       // count is ignored.
       SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateTaskSubscibe", parameters);

    }
    public void GetTaskInfo(int TaskSid)
    {
        //--任务状况
        DallaVan.BLL.TaskBLL bll = new DallaVan.BLL.TaskBLL(this.Page);
        bll.QuerySid(TaskSid);

        DataTable dt = bll.GetList();
        // Closing here does not lose data, because dt is read after Close.
        bll.Close();
        bll.Dispose();
        // Only the first row is used, and with no rows all four name lists stay empty.
        if (dt.Rows.Count > 0)
        {
            // The title is HTML-encoded and Content goes through StringUtils.ToHtml, while the
            // times and PubDate are raw ToString output.
            sTitle = HttpUtility.HtmlEncode(dt.Rows[0]["Title"].ToString());
            TypeName = base.GetTaskTypeName(Convert.ToInt32(dt.Rows[0]["TypeSid"]));
            PriorityName = base.GetTaskPriorityName(Convert.ToInt32(dt.Rows[0]["PrioritySid"]));
            FromTime = dt.Rows[0]["FromTime"].ToString();
            ToTime = dt.Rows[0]["ToTime"].ToString();
            Content = StringUtils.ToHtml(dt.Rows[0]["Content"].ToString());
            PubDate = dt.Rows[0]["PubDate"].ToString();
            int i = 0;
            //--任务负责人
            DallaVan.BLL.TaskanswerBLL bll1 = new DallaVan.BLL.TaskanswerBLL(this.Page);
            bll1.QueryTaskSid(TaskSid);
            // dt is reused for each role query, and i restarts at zero in each loop.
            dt = bll1.GetList();
            bll1.Close();
            bll1.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                AnswerName += base.GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
            }
            //--任务验收人
            DallaVan.BLL.TaskcheckBLL bll2 = new DallaVan.BLL.TaskcheckBLL(this.Page);
            bll2.QueryTaskSid(TaskSid);
            dt = bll2.GetList();
            bll2.Close();
            bll2.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                CheckName += base.GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
            }
            //--任务执行人
            DallaVan.BLL.TaskexecuteBLL bll3 = new DallaVan.BLL.TaskexecuteBLL(this.Page);
            bll3.QueryTaskSid(TaskSid);
            dt = bll3.GetList();
            bll3.Close();
            bll3.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                ExecuteName += base.GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
            }
            //--任务订阅人
            DallaVan.BLL.TasksubscibeBLL bll4 = new DallaVan.BLL.TasksubscibeBLL(this.Page);
            bll4.QueryTaskSid(TaskSid);
            dt = bll4.GetList();
            bll4.Close();
            bll4.Dispose();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                SubscibeName += base.GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2) + ";";
            }
        }
    }
}
