/*
 * Records a comment on a task: the task id from the request is copied into a text box on load, and
 * the save button builds a Taskcomment from the form, current user and time, stores it, then
 * redirects to TaskCommentL.aspx for that task.
 */
using System;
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



public partial class Task_MyTask_TaskComment : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {


        // On postback without the key, the text box keeps its posted value.
        if (this.Request["TaskSid"] != null)
        {
            txTaskSid.Text = this.Request["TaskSid"].ToString();
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        CheckLogin(true);
        CheckPerm();

        base.OnInit(e);
    }


    protected void bnSave_Click(object sender, EventArgs e)
    {
        TaskcommentBLL _taskcomment = new TaskcommentBLL(this.Page);

        Taskcomment ta = new Taskcomment();
        // A non-numeric or empty task id throws FormatException here.
        ta.TaskSid = Convert.ToInt32(txTaskSid.Text);
        ta.Title = txTitle.Text;
        ta.Content = txContent.Text;
        ta.UserSid = System.Convert.ToInt32(this.m_UserSid);
        ta.PubDate = System.DateTime.Now;
        // When Add returns false, the page re-renders with no message.
        if (_taskcomment.Add(ta)==true)
        {
            _taskcomment.Close();
            _taskcomment.Dispose();
            this.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('发布成功!');window.location='TaskCommentL.aspx?TaskSid=" + txTaskSid.Text + "';</script>");
        }

        
    }
}
