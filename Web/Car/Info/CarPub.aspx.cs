/*
 * Creates or edits a car record. On first load it fills the type drop-down from the car type list,
 * then, when the request carries Sid, loads that car into the form controls. Saving builds a Car
 * from the controls and the posted txFDate field, adding it when there is no Sid and editing that
 * Sid's record otherwise. After a successful save it alerts and sends the browser to CarList.aspx.
 * The stored buy date is kept in the public FDate field rather than in a server control.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using DallaVan.BLL;
using DallaVan.Model;


public partial class Car_Info_CarPub : ParentPage
{
    public string AnswerName = "";
    public string FDate = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, so values posted back by the user are not overwritten by
        // rebinding or reloading.
        if (!Page.IsPostBack)
        {
            // Must run before GetCarDetail so that setting SelectedValue to the stored TypeSid
            // finds a matching item.
            BindTypes();

            if (Request["Sid"] != null)
            {
                GetCarDetail(Convert.ToInt32(Request["Sid"]));
            }
        }
    }

    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "008004001";
        // Called at Init, before Page_Load, so the login and permission checks come before any
        // data is loaded or saved.
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    public void GetCarDetail(int Sid)
    {
        CarBLL bll = new CarBLL(Page);
        Car model = bll.Get(Sid);

        txName.Text = model.Name;
        txNum.Text = model.Num;
        dlType.SelectedValue = model.TypeSid.ToString();
        txXinghao.Text = model.Xinghao;
        txJihao.Text = model.Jihao;
        txQuantity.Text = model.Quantity;
        txOil.Text = model.Oil;
        txBuyCost.Text = model.BuyCost;
        txContent.Text = model.Content;

        // The save does not read this value back; it takes the date from the posted txFDate field.
        FDate = model.BuyDate;
        bll.Close();
        bll.Dispose();
    }

    public void BindTypes()
    {
        CartypeBLL bll = new CartypeBLL(Page);
        DataTable dt = bll.GetList();

        bll.Close();
        bll.Dispose();

        dlType.DataSource = dt;
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();
    }

    protected void bnSave_Click(object sender, EventArgs e)
    {
        CarBLL bll = new CarBLL(Page);
        Car model = new Car();

        // Request checks the query string, form, cookies and server variables. Any Sid found in
        // them turns the save into an edit of that record.
        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;
            model.Num = txNum.Text;
            model.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            model.Xinghao = txXinghao.Text;
            model.Jihao = txJihao.Text;
            model.Quantity = txQuantity.Text;
            model.Oil = txOil.Text;
            model.BuyCost = txBuyCost.Text;
            // When txFDate is not posted, BuyDate is left at the new model's default.
            if (Request.Form["txFDate"] != null)
            {
                model.BuyDate = Request.Form["txFDate"].ToString();
            }
            model.Content = txContent.Text;
            // PubDate is restamped on every save, edits included.
            model.PubDate = DateTime.Now;

            if (bll.Add(model))
            {
                bll.Close();
                bll.Dispose();

                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='CarList.aspx';</script>");
            }
        }
        else
        {
            model.Sid = Convert.ToInt32(Request["Sid"]);
            model.Name = txName.Text;
            model.Num = txNum.Text;
            model.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            model.Xinghao = txXinghao.Text;
            model.Jihao = txJihao.Text;
            model.Quantity = txQuantity.Text;
            model.Oil = txOil.Text;
            model.BuyCost = txBuyCost.Text;
            if (Request.Form["txFDate"] != null)
            {
                model.BuyDate = Request.Form["txFDate"].ToString();
            }
            model.Content = txContent.Text;
            model.PubDate = DateTime.Now;

            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();

                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');window.location='CarList.aspx';</script>");
            }
        }
    }

    /// <summary>
    /// Returns true when GetList, called after QueryNum(num) on the same instance, yields at least
    /// one row.
    /// </summary>
    public bool ExistNum(string num)
    {
        CarBLL bll = new CarBLL(Page);
        bll.QueryNum(num);
        DataTable dt = bll.GetList();

        bll.Close();
        bll.Dispose();
        if (dt.Rows.Count > 0)
            return true;
        else
            return false;
    }
}
