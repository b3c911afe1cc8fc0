/*
 * Web page that lists, adds, edits and deletes attendance time settings belonging to the account
 * id held in Session["aid"]. Page_Load picks one action from the "ope" query value. Editing takes
 * two requests: TimeSetFormEdit fills the controls and keeps the Sid in txSid, and a later "save"
 * request reads them back in TimeSetEdit. Each path that changes data submits through the shared
 * data context and then rebinds the grid.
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
using DallaVan.Model;
using DallaVan.Lib.Common;

public partial class Stuff_WorkAttend_TimeSet : System.Web.UI.Page
{
    private dbDataContext dc = new dbDataContext();
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing or unknown "ope" value falls to the default case and only lists the records.
        switch (Request.QueryString["ope"])
        {
            case "new":
                TimeSetFormAdd();    
                break;
            case "mod":
                // Convert.ToInt64 turns a missing Sid into 0, and the lookup then finds no row.
                TimeSetFormEdit(Convert.ToInt64(Request.QueryString["Sid"]));
                break;
            case "save":
                TimeSetEdit();
                break;
            case "add":
                TimeSetAdd();
                break;
            case "del":
                TimeSetDel(Convert.ToInt64(Request.QueryString["Sid"]));
                break;
            default:
                BindTimeSetData();
                break;
        }
    }
    protected void bnNew_Click(object sender, EventArgs e)
    {

    }
    protected void bnSave_Click(object sender, EventArgs e)
    {

    }
    private void BindTimeSetData()
    {
        Com com = new Com();
        // SetTime is cast to char(16) so the grid shows it as text. A missing aid converts to 0.
        GridView1.DataSource = com.Bind("select Sid,Type,(CAST(SetTime as char(16))) as SetTime from WorkAttendTimeSet  where aid="+Convert.ToInt64(Session["aid"]));
        GridView1.DataBind();
    }
   protected void  TimeSetAdd()
    {
		int Sid,Type,Hour,Minute;
		try
		{
		// An empty txSid gives 0.
		Sid=string.IsNullOrEmpty(Request.Form["txSid"]) ? 0 : Convert.ToInt32(Request.Form["txSid"]);
		Type=Convert.ToInt32(Request.Form["dlType"]);
		Hour=Convert.ToInt32(Request.Form["dlHour"]);
		Minute=Convert.ToInt32(Request.Form["dlMinute"]);
		
		 WorkAttendTimeSet setEnt = new WorkAttendTimeSet();
            setEnt.Sid = Sid;
            setEnt.Type = Type;
            setEnt.SetTime = Com.DateTimeToStr(Hour,Minute);
            // This unboxing cast needs Session["aid"] to hold a long. Any other value throws, and
            // the outer catch writes the message.
            setEnt.Aid = (long)Session["aid"];
        
		// The inner catch reports database errors. The outer one reports form values that fail to
		// parse.
		try
		{
             dc.WorkAttendTimeSet.InsertOnSubmit(setEnt);
             dc.SubmitChanges();
               BindTimeSetData();
		}
		catch(Exception e)
		{
		    Response.Write(e.Message);
		}


		}
		catch(Exception er)
		{
		Response.Write(er.Message);
		}
		

     }


    protected void TimeSetDel(long sid)
    {
        long aid = Convert.ToInt64(Session["aid"]);
        // First throws when no row matches both the Sid and the session's aid. Rows of another aid
        // are never found here.
        WorkAttendTimeSet setEnt = (from e in dc.WorkAttendTimeSet where e.Sid == sid && e.Aid == aid select e).First();
        dc.WorkAttendTimeSet.DeleteOnSubmit(setEnt);
        dc.SubmitChanges(); 
        BindTimeSetData();
    }
    
    protected void TimeSetFormAdd()
    {
        dlType.SelectedIndex = -1;
        dlHour.SelectedIndex = 1;
        dlMinute.SelectedIndex = 0;
        bnSave.Visible = false;
        bnNew.Visible = true;
    }

    protected void TimeSetFormEdit(long sid)
    {
        long aid = Convert.ToInt64(Session["aid"]);
        WorkAttendTimeSet setEnt = (from e in dc.WorkAttendTimeSet where e.Sid==sid && e.Aid == aid select e).First();
        // The grid shows hour and minute as positions in the lists. An hour equals its index, and
        // the minute index is minutes / 5, so 35 gives index 7.
        dlType.SelectedValue = setEnt.Type.ToString();
        string[] j = Com.StrToDateTime(setEnt.SetTime);
        dlHour.SelectedIndex = Convert.ToInt32(j[0]);
        dlMinute.SelectedIndex = Convert.ToInt32(j[1]) / 5;
        txSid.Text = sid.ToString();
        bnSave.Visible = true;
        bnNew.Visible = false;
    
    }


    protected  void TimeSetEdit()
    {
        int Sid,Type,Hour,Minute;
        // txSid was filled by TimeSetFormEdit on the earlier request.
        Sid=Convert.ToInt32(txSid.Text);
        Type=Convert.ToInt32(dlType.SelectedValue);
        // The hour is the selected index, the same mapping TimeSetFormEdit uses.
        Hour=Convert.ToInt32(dlHour.SelectedIndex);
        Minute=Convert.ToInt32(dlMinute.Value);

        long aid = Convert.ToInt64(Session["aid"]);
        WorkAttendTimeSet setEnt = (from e in dc.WorkAttendTimeSet  where e.Sid == Sid && e.Aid == aid select e).First();
        setEnt.Sid=Sid;
        setEnt.Type=Type;
        setEnt.SetTime = Com.DateTimeToStr(Hour,Minute);
          dc.SubmitChanges();
        BindTimeSetData();
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The row's background is kept in the script variable currentcolor, and onmouseout
            // restores it.
            e.Row.Attributes.Add("onmouseover", "currentcolor=this.style.backgroundColor;this.style.backgroundColor='#efefef',this.style.cursor='hand';");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor=currentcolor");


            if (e.Row.DataItemIndex > -1)
            {
                // Shades rows with index 0, 2, 4 and so on, giving alternating stripes.
                if (e.Row.RowIndex % 2 == 0)
                {
                    e.Row.ForeColor = System.Drawing.Color.FromArgb(51, 127, 178);
                    e.Row.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
                }
            }
        }
    }
}
