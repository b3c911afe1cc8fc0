/*
 * Shows one vehicle application, picked by the "Sid" request value, as read-only text in public
 * string fields that the page markup reads. Page_Load loads the record through CarapplyBLL, turns
 * the car and employee ids into names, and encodes the free text before closing the BLL. OnInit
 * requires a login and a permission check before the base page initialises.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DallaVan.BLL;

public partial class Car_Info_ApplyView : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// These fields start empty and stay empty when no "Sid" is given.
    /// </summary>
    public string CarName = "";
    public string Aim = "";
    public string AnswerName = "";
    public string CheckName = "";
    public string FromTime = "";
    public string ToTime = "";
    public string Reason = "";
    public string Content = "";
    public string sIsValid = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
            {
                CarapplyBLL CarBLL = new CarapplyBLL(this.Page);
                DallaVan.Model.Carapply CarModel = CarBLL.Get(System.Convert.ToInt32(Request["Sid"]));

                CarName = GetCarName(CarModel.CarSid);
                Aim = HttpUtility.HtmlEncode(CarModel.Aim);
                string sUserSid = CarModel.UserSid;
                // The stored list ends with a separator, so the last character is dropped before
                // splitting; "3;7;" becomes "3;7", giving ids 3 and 7.
                if (sUserSid.Length > 0)
                {
                    sUserSid = sUserSid.Substring(0, sUserSid.Length - 1);
                }
                string[] sTemp;
                sTemp = sUserSid.Split(';');
                string UserSid = "";
                foreach (string sId in sTemp)
                {
                    UserSid = UserSid +GetEmployeeName(0,System.Convert.ToInt32(sId),2)+";";
                }
                // This trims the trailing ";" that the loop adds after the last name.
                if (UserSid.Length > 0)
                {
                    UserSid = UserSid.Substring(0, UserSid.Length - 1);
                }
                AnswerName = UserSid;
                CheckName = GetEmployeeName(0,CarModel.ApproveSid,2);
                FromTime = CarModel.FromTime;
                ToTime = CarModel.ToTime;
                Reason = DallaVan.Lib.StringUtils.ToHtml(CarModel.Reason); 
                Content = DallaVan.Lib.StringUtils.ToHtml(CarModel.Content);
                // An IsValid of 0 gives the pending label, and any other value gives the reviewed
                // label.
                if (CarModel.IsValid.Equals(0))
                {
                    sIsValid = "待审";   
                }
                else
                {
                    sIsValid = "已审";
                }
                CarBLL.Close();
                CarBLL.Dispose();
            }
        
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
}
