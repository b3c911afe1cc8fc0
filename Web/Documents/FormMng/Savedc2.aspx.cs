/*
 * Saves a posted flow document: each uploaded file's bytes, with the title, urgency and attachment
 * fields from the form, go to InsertFlowDoc when no Sid is given, or to UpdateFlowDoc for that
 * Sid. When a Flow is given, GetFirstStep supplies the ActionSid of its lowest-numbered step as
 * the starting step of a new document. If IsSave is "0", a path row is then added for the last
 * document id returned. OnInit calls CheckLogin and CheckPerm before the page loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DallaVan.Lib;
using DallaVan.BLL;

public partial class Documents_FormMng_Savedc2 : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string sSid = "";
        string sFlow = "";
        string sTitle = "";
        string sUrgent = "";
        string sIsSave = "";
        string sAttachment = "";
        // StepSid stays -1 when no Flow is given, and GetFirstStep gives -2 when the flow has no
        // steps; either value is passed to InsertFlowDoc unchanged.
        int StepSid = -1;
        if (Request["Flow"] != null) {
            sFlow = Request["Flow"].ToString();
        }
        if (sFlow != "") StepSid =  GetFirstStep(Convert.ToInt32(sFlow));
        sTitle = Request.Form["txTitle"].ToString();
        sUrgent = Request.Form["dlUrgent"].ToString();
        sIsSave = Request.Form["IsSave"].ToString();
        
        if (Request.Form["Attachment"] != null)
        {
            sAttachment = Request.Form["Attachment"].ToString();
        }

        System.Web.HttpFileCollection hfc = Request.Files;
        // With no files, nothing is saved, no path is added and the success message is not
        // written.
        if (hfc.Count == 0)
        {
            Response.Write("No files uploaded.<br>");
            return;
        }

        int DocSid = 0;
        System.Web.HttpPostedFile hpf;
        for (int idx = 0; idx < hfc.Count; idx++)
        {
            hpf = hfc[idx];
            // Keeps only the text after the last backslash, so "C:\docs\a.doc" becomes "a.doc".
            string fn = hpf.FileName.Substring(hpf.FileName.LastIndexOf('\\') + 1);
            Byte[] FileByteArray = new Byte[hpf.ContentLength];
            hpf.InputStream.Read(FileByteArray, 0, hpf.ContentLength);
            DataTable dt = new DataTable();
            // Sid is checked inside the loop, so with several files every file goes to the same
            // procedure, and all updates target the same Sid.
            if (Request["Sid"] == null)
            {
                //新增
              
                   SqlParameter[] Params = new SqlParameter[]
                   {
                        new SqlParameter("@Title", sTitle),
                       new SqlParameter("@Urgent", sUrgent),
                       new SqlParameter("@FlowSid", sFlow),
                       new SqlParameter("@StepSid", StepSid),
                       new SqlParameter("@IsSave", sIsSave),
                       new SqlParameter("@UserSid", m_UserSid),
                       new SqlParameter("@Content", FileByteArray),
                       new SqlParameter("@Attachment", sAttachment)
                    };
                   dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "InsertFlowDoc", Params).Tables[0];  
                
            }
            else
            {
                //修改
                sSid = Request["Sid"].ToString();
                   SqlParameter[] Params = new SqlParameter[]
                   {
                       new SqlParameter("@Title", sTitle),
                       new SqlParameter("@Urgent", sUrgent),
                       new SqlParameter("@Content", FileByteArray),
                       new SqlParameter("@Sid", sSid),
                       new SqlParameter("@Attachment", sAttachment)
                    };                    
                   dt = SqlHelper.ExecuteDataset(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateFlowDoc", Params).Tables[0];                  
                
            }          
            if (dt.Rows.Count > 0)
            {
                // The first column of the first returned row is read as the document id; each
                // later file replaces it, so DocSid ends as the last file's id, or 0 if no rows
                // came back.
                DocSid = Convert.ToInt32(dt.Rows[0][0]);
            }
        }

        // Only an exact "0" adds the path row; any other IsSave value just stores the document.
        if (sIsSave.Equals("0"))
        {
            #region 添加路径
            SqlParameter[] Param = new SqlParameter[]
            {
                new SqlParameter("@DocSid", DocSid),
                new SqlParameter("@AUserSid", m_UserSid),
                new SqlParameter("@FlowSid", sFlow)
            };         
            SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "InsertFlowPath", Param);
            #endregion
        }         
        
        Response.Write("保存成功!");
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public int GetFirstStep(int FlowSid)
    {
        FlowstepBLL flBll = new FlowstepBLL(this.Page);
        flBll.QueryFlowSid(FlowSid);
        // Ascending Num order puts the first step in row 0, which is the row read below.
        flBll.Order = "Num asc";
        DataTable dt = flBll.GetList();
        flBll.Close();
        flBll.Dispose();
        if (dt.Rows.Count > 0)
        {            
            return Convert.ToInt32(dt.Rows[0]["ActionSid"]); ;
        }
        else
        {
            // -2 marks a flow with no steps, separate from the -1 used when no flow is given.
            return -2;
        }        
    }
}
