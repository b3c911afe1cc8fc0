/*
 * Creates or edits one Vinfo record: its name, type, content, selection type, three on/off flags
 * and a list of receiver ids. On the first request, Page_Load fills the type drop-down. When a Sid
 * is in the request, it also loads that record into the controls and turns the stored receiver
 * string into ReceiverName and the hidden receiver field. Saving posts back to bnSave_Click, which
 * rebuilds the record from the controls and the posted hidden field, then adds it or, with a Sid,
 * edits it.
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

public class Communion_Inquiry_InfoPub : ParentPage, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected TextBox txName;
    protected DropDownList dlType;
    protected CheckBox cbActive;
    protected DropDownList dlSelType;
    protected CheckBox cbAnony;
    protected CheckBox cbSee;
    protected TextBox txContent;
    protected HtmlInputHidden hdnReceiverSid;
    protected HtmlInputHidden hdnReceiver;
    protected Button bnSel1;
    protected Panel Panel3;
    protected ASP.inc_selemployee_ascx SelEmployee1;
    protected Button OkButton;
    protected Button CancelButton;
    protected Panel Panel1;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender;
    protected Button bnSave;
    protected HtmlForm form1;
  
/// <summary>
/// Display names of the loaded record's receivers, each followed by ';'. It is filled only on the
/// first load of an existing record and stays empty otherwise.
/// </summary>
public string ReceiverName = "";

    protected void Page_Load(object sender, EventArgs e)
    {

        // The result of the client-side Check() is returned from the click handler, so a false
        // result stops the postback and bnSave_Click never runs.
        bnSave.Attributes.Add("onclick", "return Check()");

        if (!Page.IsPostBack)
        {
            // The type list is bound before the record is read so that the stored TypeSid can be
            // selected below.
            BindTypeList();

            if (Request["Sid"] != null)
            {

                VinfoBLL bll = new VinfoBLL(Page);

                Vinfo model = bll.Get(Convert.ToInt32(Request["Sid"]));

                txName.Text = model.Name;
                txContent.Text = model.Content;
                dlType.SelectedValue = model.TypeSid.ToString();
                dlSelType.SelectedValue = model.SelType.ToString();

                // Flags are stored as integers: only the value 1 checks a box, and any other value
                // leaves it clear.
                if (model.AllowAnony.Equals(1))
                {
                    cbAnony.Checked = true;
                }
                else
                {
                    cbAnony.Checked = false;
                }
                if (model.AllowSee.Equals(1))
                {
                    cbSee.Checked = true;
                }
                else
                {
                    cbSee.Checked = false;
                }

                if (model.IsActive.Equals(1))
                {
                    cbActive.Checked = true;
                }
                else
                {
                    cbActive.Checked = false;
                }
                string selsid = model.SendTo;

                if (selsid.Length > 0)
                {
                    // Drops the first and last characters, the separators around the list; for
                    // example ";12;34;" becomes "12;34".
                    selsid = selsid.Substring(1,selsid.Length-2);
                }

                // Empty pieces are skipped before the int conversion.
                foreach (string tselsid in selsid.Split(';'))
                {
                    if (tselsid.Length == 0)
                    {
                        continue;
                    }
                    ReceiverName += GetEmployeeName(0, Convert.ToInt32(tselsid), 2) + ";";
                }

                HtmlForm myForm = (HtmlForm)Page.FindControl("form1");
                HtmlInputHidden hdnsel = (HtmlInputHidden)myForm.FindControl("hdnReceiverSid");
                if (model.SendTo.Length > 0)
                {
                    // The hidden field keeps everything after the leading separator, so ";12;34;"
                    // gives "12;34;". bnSave_Click prefixes this with ';' again on save.
                    hdnsel.Value = model.SendTo.Substring(1, model.SendTo.Length - 1);
                }


                bll.Close();
                bll.Dispose();
            }






        }


    }

    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks, and both checks run
        // before base initialization.
        m_ModuleCode = "003002003";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }

    /// <summary>
    /// Fills dlType from VtypeBLL.GetList, showing each item's Name and posting its Sid as the
    /// value.
    /// </summary>
    public void BindTypeList()
    {

        VtypeBLL bll = new VtypeBLL(Page);

        dlType.DataSource = bll.GetList();
        dlType.DataTextField = "Name";
        dlType.DataValueField = "Sid";
        dlType.DataBind();

        bll.Close();
        bll.Dispose();
    }





    protected void bnSave_Click(object sender, EventArgs e)
    {
        VinfoBLL bll = new VinfoBLL(this.Page);

        Vinfo model = new Vinfo();
        // No Sid in the request means a new record to add. Otherwise the same fields go into a
        // record with that Sid, which is then edited.
        if (Request["Sid"] == null)
        {
            model.Name = txName.Text;
            model.TypeSid = Convert.ToInt32( dlType.SelectedValue);
            model.Content = txContent.Text;
            model.SelType = Convert.ToInt32(dlSelType.SelectedValue);

            if (cbAnony.Checked)
            {
                model.AllowAnony = 1;
            }
            else
            {
                model.AllowAnony = 0;
            }
            if (cbSee.Checked)
            {
                model.AllowSee =1;
            }
            else
            {
                model.AllowSee = 0;
            }

            if (cbActive.Checked)
            {
                model.IsActive = 1;
            }
            else
            {
                model.IsActive = 0;
            }

            // Reads the hidden field straight from the posted request. A non-empty value gets a
            // leading ';', which gives the form Page_Load strips on the next load.
            string selsid = Request["hdnReceiverSid"].ToString();
            if (selsid.Length > 0)
            {
                selsid = ";" + selsid;
            }

            model.SendTo = selsid;


            // The sender is always the current user and the publish date is the save time, on add
            // and edit alike.
            model.SenderSid = Convert.ToInt32(m_UserSid);

            model.Pubdate = DateTime.Now;



            // Only when Add reports success is the BLL closed and the browser shown a saved
            // message, then sent to InfoList.aspx.
            if (bll.Add(model))
            {


                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
            }
        }
        else
        {
            model.Sid = Convert.ToInt32(Request["Sid"]);

            model.Name = txName.Text;
            model.TypeSid = Convert.ToInt32(dlType.SelectedValue);
            model.Content = txContent.Text;
            model.SelType = Convert.ToInt32(dlSelType.SelectedValue);

            if (cbAnony.Checked)
            {
                model.AllowAnony = 1;
            }
            else
            {
                model.AllowAnony = 0;
            }
            if (cbSee.Checked)
            {
                model.AllowSee = 1;
            }
            else
            {
                model.AllowSee = 0;
            }

            if (cbActive.Checked)
            {
                model.IsActive = 1;
            }
            else
            {
                model.IsActive = 0;
            }

            string selsid = Request["hdnReceiverSid"].ToString();
            if (selsid.Length > 0)
            {
                selsid = ";" + selsid;
            }

            model.SendTo = selsid;

            model.SenderSid = Convert.ToInt32(m_UserSid);

            model.Pubdate = DateTime.Now;

            // On success, as on the add path, the BLL is closed and the browser is alerted and
            // redirected to the list.
            if (bll.Edit(model))
            {
                bll.Close();
                bll.Dispose();


                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='InfoList.aspx';</script>");
            }
        }

    }
}
