/*
 * Supplies the data the document-view page displays. OnInit runs the login and permission checks
 * before base initialization. Page_Load then reads the Sid request value, loads the matching
 * FlowDoc row and copies its values into public string fields for rendering. A missing or
 * non-integer Sid, or one that matches no row, leaves every field empty.
 */
using System;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public class Documents_FormMng_DocView : FlowParent, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected HtmlForm form1;

    /// <summary>
    /// Each field starts as "", so the page still renders empty cells when nothing is loaded.
    /// </summary>
    public string DocSid = "";
    public string sTitle = "";
    public string IsUrgent = "";
    public string PubDate = "";
    public string FlowName = "";
    public string UserName = "";
    public string FlowPath = "";
    public string Attachment = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            string Sid = Request["Sid"].ToString();
            int nSid;
            // A non-integer value such as "12a" returns at once, and the query is built from the
            // parsed integer rather than the raw text.
            if (!int.TryParse(Sid, out nSid))
            {
                return;
            }
            string sql = "";
            sql = "select * from FlowDoc where Sid=" + nSid;
            DataTable dtFlow = DallaVan.BLL.SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"],
                CommandType.Text, sql).Tables[0];

            if (dtFlow.Rows.Count > 0)
            {
                DocSid = dtFlow.Rows[0]["Sid"].ToString();
                sTitle = dtFlow.Rows[0]["Title"].ToString();
                IsUrgent = dtFlow.Rows[0]["IsUrgent"].ToString();
                // Only a value of "1" after trimming gets the first label; "0", an empty value or
                // anything else gets the second.
                if (IsUrgent.Trim().Equals("1"))
                {
                    IsUrgent = "重要";
                }
                else
                {
                    IsUrgent = "一般";
                }
                PubDate = dtFlow.Rows[0]["PubDate"].ToString();
                //附件
                Attachment = dtFlow.Rows[0]["Attachment"].ToString();

                // Convert.ToInt32 throws if UserSid or FlowSid is a database null, so such a row
                // fails the load instead of rendering.
                UserName = GetEmployeeName(0, Convert.ToInt32(dtFlow.Rows[0]["UserSid"]), 2);
                FlowName = GetFlowName(Convert.ToInt32(dtFlow.Rows[0]["FlowSid"]));
                FlowPath = GetPathList(Sid, dtFlow.Rows[0]["IsEnd"].ToString());
            }

        }
    }
    /// <summary>
    /// m_ModuleCode is set before CheckPerm is called, and both checks run before base.OnInit and
    /// therefore before Page_Load.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
