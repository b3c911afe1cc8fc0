/*
 * Code-behind for a page that adds or edits one car maintenance record. On first load it fills the
 * car and maintenance-type drop-downs, and when the query string carries Sid it loads that record
 * into the controls and into the public FDate, TDate and AnswerName fields. Saving builds a
 * Carmainten model from the controls, the posted date fields and the hidden related-staff field.
 * It then adds a new record when Sid is absent or edits the record Sid names, and on success
 * alerts and navigates to MaintainList.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Car_Info_Maintain : ParentPage
{
    /// <summary>
    /// Set only by GetDetail; the date inputs are not server controls, so saving reads them back
    /// from Request.Form instead.
    /// </summary>
    public string FDate = "";
    public string TDate = "";
    /// <summary>
    /// Semicolon-separated employee names for the record's related staff, built in GetDetail.
    /// </summary>
    public string AnswerName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The postback happens only when the client-side Check() returns true.
        bnSave.Attributes.Add("onclick", "return Check()");
        if (!this.Page.IsPostBack)
        {
            // Both lists are bound before GetDetail so that its SelectedValue assignments find
            // matching items.
            BindMaintain();
            BindCars();
            if (Request["Sid"] != null)
            {
                // A non-numeric Sid makes Convert.ToInt32 throw a FormatException.
                GetDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "008002001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public void BindCars()
    {
        DallaVan.BLL.CarBLL tmpCar = new DallaVan.BLL.CarBLL(this.Page);
        DataTable dt = tmpCar.GetList();
        tmpCar.Close();
        tmpCar.Dispose();
        dlCar.DataSource = dt;
        dlCar.DataTextField = "Name";
        dlCar.DataValueField = "Sid";
        dlCar.DataBind();
    }
    public void BindMaintain()
    {
        DallaVan.BLL.CarmtypeBLL tmpType = new DallaVan.BLL.CarmtypeBLL(this.Page);
        DataTable dt = tmpType.GetList();
        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }
    public void GetDetail(int Sid)
    {
        DallaVan.BLL.CarmaintenBLL tmpBll = new DallaVan.BLL.CarmaintenBLL(this.Page);
        DallaVan.Model.Carmainten tmpModel = new DallaVan.Model.Carmainten();
        tmpModel = tmpBll.Get(Sid);
        dlCar.SelectedValue = tmpModel.CarSid.ToString();
        dlType.SelectedValue = tmpModel.TypeSid.ToString();
        FDate = tmpModel.MainTimeF;
        TDate = tmpModel.MainTimeT;
        txMainCost.Text = tmpModel.MainCost;
        txReason.Text = tmpModel.MainReason;
        txContent.Text = tmpModel.Content;
        //相关人员
        string s = tmpModel.UserSid;
        // The stored list ends with a separator, so its last character is cut before splitting:
        // "3;7;" becomes "3;7" and splits into "3" and "7".
        if (s.Length > 0)
        {
            s = s.Substring(0, s.Length - 1);
        }
        // RemoveEmptyEntries drops empty pieces left by doubled separators, and an empty string
        // yields no IDs at all.
        string[] SidList = s.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        string strName = "";
        foreach (string Sid1 in SidList)
        {
            strName += GetEmployeeName(0, Convert.ToInt32(Sid1), 2) + ";";
        }
        // The loop leaves one trailing ';', so "A;B;" is trimmed to "A;B".
        if (strName.Length > 0)
        {
            strName = strName.Substring(0, strName.Length - 1);
        }
        AnswerName = strName;
        tmpBll.Close();
        tmpBll.Dispose();
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        //相关人员
        string str = Request.Form["hdnAnswerSid"].ToString();
        DallaVan.BLL.CarmaintenBLL tmpBll = new DallaVan.BLL.CarmaintenBLL(this.Page);
        DallaVan.Model.Carmainten tmpModel = new DallaVan.Model.Carmainten();
        // No Sid in the request means add mode; otherwise the record with that Sid is edited.
        if (Request["Sid"] == null)
        {
            tmpModel.CarSid = Convert.ToInt32(dlCar.SelectedValue);
            tmpModel.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            tmpModel.UserSid = str;
            // In add mode, a missing date field leaves the model's default value in place.
            if (Request.Form["txFDate"] != null)
            {
                tmpModel.MainTimeF = Request.Form["txFDate"].ToString();
            }
            if (Request.Form["txTDate"] != null)
            {
                tmpModel.MainTimeT = Request.Form["txTDate"].ToString();
            }
            
            tmpModel.MainCost = txMainCost.Text;
            tmpModel.MainReason = txReason.Text;
            tmpModel.Content = txContent.Text;
            tmpModel.PubDate = DateTime.Now;
            if (tmpBll.Add(tmpModel) == true)
            {
                tmpBll.Close();
                tmpBll.Dispose();
                // If Add returns false, no script is registered and the page simply re-renders.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');window.location='MaintainList.aspx';</script>");
            }
        }
        else
        {
            tmpModel.Sid = Convert.ToInt32(Request["Sid"]);
            tmpModel.CarSid = Convert.ToInt32(dlCar.SelectedValue);
            tmpModel.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            tmpModel.UserSid = str;
            // Unlike add mode, these are assigned directly, so a missing field stores null.
            tmpModel.MainTimeF = Request.Form["txFDate"];
            tmpModel.MainTimeT = Request.Form["txTDate"];
            tmpModel.MainCost = txMainCost.Text;
            tmpModel.MainReason = txReason.Text;
            tmpModel.Content = txContent.Text;
            tmpModel.PubDate = DateTime.Now;
            // The edit keeps the Sid from the query string but sets PubDate to the save time.
            if (tmpBll.Edit(tmpModel) == true)
            {
                tmpBll.Close();
                tmpBll.Dispose();
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');window.location='MaintainList.aspx';</script>");
            }
        }
    }
}
