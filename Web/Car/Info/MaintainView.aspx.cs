/*
 * Shows one vehicle maintenance record, chosen by the Sid request value, through public string
 * fields that the page markup reads. Before loading, OnInit requires a login and a permission
 * check. Page_Load resolves car, type and employee names through inherited helpers and
 * HTML-converts the free-text fields.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Car_Info_MaintainView : ParentPage
{
    /// <summary>
    /// These fields stay empty strings when no Sid is given.
    /// </summary>
    public string CarName = "";
    public string sType = "";
    public string AnswerName = "";
    public string MainCost = "";
    public string FromTime = "";
    public string ToTime = "";
    public string Reason = "";
    public string Content = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            CarmaintenBLL bll = new CarmaintenBLL(Page);

            Carmainten item = bll.Get(Convert.ToInt32(Request["Sid"]));
            CarName = GetCarName(item.CarSid);
            sType = GetCarmtypeName(item.TypeSid);

            string sUserSid = item.UserSid;
            if (sUserSid.Length > 0)
            {
                // Drops the last character as a trailing separator, so "3;7;" becomes "3;7" and
                // splits into ids 3 and 7.
                sUserSid = sUserSid.Substring(0, sUserSid.Length - 1);
                string[] arrUnitSid = sUserSid.Split(';');
                string sUnitName = "";
                foreach (string sUnit in arrUnitSid)
                {
                    sUnitName += GetEmployeeName(0, Convert.ToInt32(sUnit), 2) + ";";
                }
                if (sUnitName.Length > 0)
                {
                    // Removes the semicolon appended after the final name.
                    sUnitName = sUnitName.Substring(0, sUnitName.Length - 1);
                }
                AnswerName = sUnitName;
            }

            MainCost = item.MainCost;
            FromTime = item.MainTimeF;
            ToTime = item.MainTimeT;
            Reason = StringUtils.ToHtml(item.MainReason);
            Content = StringUtils.ToHtml(item.Content);

            bll.Close();
            bll.Dispose();
        }
    }
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        // The login and permission checks both run before base initialization.
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
}
