/*
 * Helpers for workflow documents, run against the database named by the SQLConnString app setting
 * through SqlHelper. GetPathList fetches a document's steps and calls IsNowPath once per step to
 * highlight the current one. It then appends a closing "完成" node. GetNowStep returns either "完成"
 * or the current step name.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using DallaVan.BLL;

/// <summary>
/// FlowParent 的摘要说明
/// </summary>
public class FlowParent : ParentPage
{
	public FlowParent()
	{
	}

    /// <summary>
    /// 删除流程文档
    /// </summary>
    public bool DelFlowDoc(string Sid)
    {
        SqlParameter[] para ={ new SqlParameter("@Sid",Sid) };
        int resultRows = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "DelFlowDoc", para);
        // Succeeds when the procedure reports at least one affected row, so a Sid matching nothing
        // returns false.
        if (resultRows >= 1)
            return true;
        else
            return false;
    }

    /// <summary>
    /// 获取文档步骤过程
    /// </summary>
    public string GetPathList(string DocSid, string IsEnd)
    {
        string retvalue = "";
        SqlParameter[] para ={ new SqlParameter("@DocSid",DocSid) };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetDocPath", para).Tables[0];
        // Steps come in the order GetDocPath returns them. With steps A and B where B is current,
        // the result is "[A]-->" then a red "[B]-->" then "[完成]".
        for (int i = 0; i < dt.Rows.Count; i++)
        { 
            string StepSid=dt.Rows[i]["Sid"].ToString();
            string StepValue=dt.Rows[i]["Name"].ToString();

            // Runs one extra query per step row.
            if (IsNowPath(DocSid, StepSid))
            {
                retvalue = retvalue + "<font color='#ff0000'>[" + StepValue + "]</font>-->";
            }
            else
            {
                retvalue = retvalue + "[" + StepValue + "]-->";
            }

        }
        // IsEnd must not be null, and only the exact string "1" marks the final node red.
        if (IsEnd.Equals("1"))
        {
            retvalue += "<font color='#ff0000'>[完成]</font>";
        }
        else
        {
            retvalue += "[完成]";
        }
        return retvalue;
    }

    /// <summary>
    /// 获取当前文档步骤
    /// </summary>
    public string GetNowStep(string DocSid, string IsEnd)
    {
        string retvalue = "";
        // A finished document skips the query entirely.
        if (IsEnd.Equals("1"))
        {
            retvalue +="完成";
        }
        else
        {
            SqlParameter[] para ={ new SqlParameter("@DocSid",DocSid) };
            DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetDocNowStep", para).Tables[0];
            // If no current step is found, an empty string is returned.
            if (dt.Rows.Count > 0)
            {
                retvalue = dt.Rows[0]["Name"].ToString();
            }
            else
            {
                retvalue = "";
            }
        }
        return retvalue;

    }

    /// <summary>
    /// 判断是否当前步骤
    /// </summary>
    public bool IsNowPath(string DocSid, string StepSid)
    {
        bool retvalue = false;
        string strSQL = "";
        strSQL="select IsApprove,IsJoin from FlowPath where DocSid=@DocSid and StepSid=@StepSid";
        SqlParameter[] para ={ new SqlParameter("@DocSid",DocSid), new SqlParameter("@StepSid",StepSid) };
        DataTable dtAllPath = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSQL, para).Tables[0];
        for (int i = 0; i < dtAllPath.Rows.Count; i++)
        {
            // Reads column 0 (IsApprove) after trimming. Any matching row with "1" makes the step
            // current, and no rows gives false.
            if (dtAllPath.Rows[i][0].ToString().Trim().Equals("1"))
            {
                retvalue = true;
                break;
            }
        }
        return retvalue;
    }
}
