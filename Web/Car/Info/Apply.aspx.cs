/*
 * Creates or edits a car usage application record. On the first request the page fills the car
 * list and, when a Sid query value is present, loads that application into the controls and into
 * the public name and date fields. On save, it reads the selected ids from two hidden form fields
 * and requires exactly one id for the check person. It then either adds a new record or edits the
 * one named by Sid. OnInit sets the module code and runs the login and permission checks before
 * the base initialisation.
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

public class Car_Info_Apply : ParentPage
{
    protected ScriptManager ScriptManager1;
    protected DropDownList dlCar;
    protected TextBox txAim;
    protected HtmlInputHidden hdnAnswerSid;
    protected HtmlInputHidden hdnAnswer;
    protected Button bnSel1;
    protected Panel Panel11;
    protected ASP.inc_selemployee_ascx SelEmployee1;
    protected Button OkButton;
    protected Button CancelButton;
    protected Panel Panel1;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
    protected HtmlInputHidden hdnCheckSid;
    protected HtmlInputHidden hdnCheck;
    protected Button bnSel2;
    protected Panel Panel21;
    protected ASP.inc_selemployee_ascx SelEmployee2;
    protected Button OkButton2;
    protected Button CancelButton2;
    protected Panel Panel2;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender2;
    protected TextBox txReason;
    protected TextBox txContent;
    protected Button bnSave;
    protected HtmlForm form1;

    public string FDate = "";
    public string TDate = "";
    public string AnswerName = "";
    public string CheckName = "";
    public string ExecuteName = "";
    public string SubscibeName = "";
    /// <summary>
    /// The client Check() handler is attached on every request, so returning false on the client
    /// stops the save postback. Binding and loading run only on the first request, so posted
    /// control values are not overwritten.
    /// </summary>
    new protected void Page_Load(object sender, EventArgs e)
    {
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!Page.IsPostBack)
        {
            BindCars();
            if (Request["Sid"] != null)
            {
                GetApplyDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks are called.
        m_ModuleCode = "008001001";
        base.CheckLogin(true);
        base.CheckPerm();

        base.OnInit(e);
    }

    /// <summary>
    /// Loads the car list and closes the business object before binding. Each item shows Name and
    /// carries Sid as its value.
    /// </summary>
    public void BindCars()
    {
        CarBLL bll = new CarBLL(Page);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();

        dlCar.DataSource = dt;
        dlCar.DataTextField = "Name";
        dlCar.DataValueField = "Sid";
        dlCar.DataBind();
    }

    /// <summary>
    /// Fills the form from a stored application and converts the stored ids into display names for
    /// the page.
    /// </summary>
    public void GetApplyDetail(int Sid)
    {
        CarapplyBLL bll = new CarapplyBLL(Page);
        DallaVan.Model.Carapply carapply = bll.Get(Sid);

        // Selecting by CarSid works because BindCars has already filled the list earlier in
        // Page_Load.
        dlCar.SelectedValue = carapply.CarSid.ToString();
        txAim.Text = carapply.Aim;
        txReason.Text = carapply.Reason;
        txContent.Text = carapply.Content;

        // UserSid stores ids each followed by ';'. For example, "3;7;" is trimmed to "3;7" and
        // split into ids 3 and 7, whose names are joined back as "NameA;NameB".
        string UserSid = carapply.UserSid;
        if (UserSid.Length > 0)
        {
            UserSid = UserSid.Substring(0, UserSid.Length - 1);
        }
        string[] AnswerID = UserSid.Split(';');

        string tempname = "";
        foreach (string id in AnswerID)
        {
            tempname += GetEmployeeName(0, Convert.ToInt32(id), 2) + ";";
        }
        if (tempname.Length > 0)
        {
            tempname = tempname.Substring(0, tempname.Length - 1);
        }
        AnswerName = tempname;
        CheckName = GetEmployeeName(0, carapply.ApproveSid, 2);
        FDate = carapply.FromTime;
        TDate = carapply.ToTime;

        bll.Close();
        bll.Dispose();
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        // These values come straight from the posted form rather than from the server controls.
        string hdnAnswerSid = Request.Form["hdnAnswerSid"].ToString();
        string hdnCheckSid = Request.Form["hdnCheckSid"].ToString();

        // The trailing separator is dropped, for example "5;" becomes "5". A remaining ';' means
        // several ids were chosen, for example "5;8;" becomes "5;8", so the page shows an alert
        // and returns without saving.
        if (hdnCheckSid.Length > 1)
        {
            hdnCheckSid = hdnCheckSid.Substring(0, hdnCheckSid.Length - 1);
        }

        if (hdnCheckSid.IndexOf(';') >= 0)
        {
            ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('审批人只能指定一个!');</script>");
            return;
        }

        CarapplyBLL bll = new CarapplyBLL(Page);
        DallaVan.Model.Carapply carapply = new DallaVan.Model.Carapply();
        // With no Sid in the query string, a new record is added. Each save sets IsValid to 0 and
        // PubDate to the current time. The dates are copied only when their form fields were
        // posted.
        if (Request["Sid"] == null)
        {
            carapply.CarSid = Convert.ToInt32(dlCar.SelectedValue);
            carapply.UserSid = hdnAnswerSid;
            carapply.ApproveSid = Convert.ToInt32(hdnCheckSid);
            carapply.Aim = txAim.Text;
            carapply.Reason = txReason.Text;
            carapply.Content = txContent.Text;
            if (Request.Form["txFDate"] != null)
            {
                carapply.FromTime = Request.Form["txFDate"].ToString();
            }
            if (Request.Form["txTDate"] != null)
            {
                carapply.ToTime = Request.Form["txTDate"].ToString();
            }
            carapply.IsValid = 0;
            carapply.PubDate = DateTime.Now;

            // On success, the business object is closed and a success alert is registered. When
            // Add returns false, no message is shown.
            if (bll.Add(carapply))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");
            }
        }
        else
        {
            // Editing takes the same fields as adding, plus the record Sid from the query string.
            carapply.Sid = Convert.ToInt32(Request["Sid"]);
            carapply.CarSid = Convert.ToInt32(dlCar.SelectedValue);
            carapply.UserSid = hdnAnswerSid;
            carapply.ApproveSid = Convert.ToInt32(hdnCheckSid);
            carapply.Aim = txAim.Text;
            carapply.Reason = txReason.Text;
            carapply.Content = txContent.Text;
            if (Request.Form["txFDate"] != null)
            {
                carapply.FromTime = Request.Form["txFDate"].ToString();
            }
            if (Request.Form["txTDate"] != null)
            {
                carapply.ToTime = Request.Form["txTDate"].ToString();
            }
            carapply.IsValid = 0;
            carapply.PubDate = DateTime.Now;
            if (bll.Edit(carapply))
            {
                bll.Close();
                bll.Dispose();
                ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");
            }
        }
    }
}
