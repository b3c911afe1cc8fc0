/*
 * Adds or renames a book type. When the request carries a "Sid" value, the first load puts that
 * record's name into the text box, and saving edits that record. Without "Sid", saving adds a new
 * record. OnInit sets the module code and runs the login and permission checks before base
 * initialization. Saving shows an alert and goes back to TypeList.aspx only when the add or edit
 * returns true.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DallaVan.Model;
using DallaVan.BLL;

public partial class Book_Type_TypePub : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loads only on the first request, so a postback keeps the text the user typed instead of
        // the stored name.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int sid = Convert.ToInt32(Request["Sid"]);
                BooktypeBLL bll = new BooktypeBLL(this.Page);
                Booktype mo = bll.Get(sid);
                txName.Text = mo.Name;
                bll.Close();
                bll.Dispose();
            }
        }
    }
    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "009002001";//模块编码
        this.CheckLogin(true);
        this.CheckPerm();
        base.OnInit(e);
    }
    protected void bnSave_Click(object sender, EventArgs e)
    {
        BooktypeBLL bll = new BooktypeBLL(this.Page);
        Booktype mo = new Booktype();
        if (Request["Sid"] == null)//判断是增加还是修改
        {
            mo.Name = txName.Text;
            if (bll.Add(mo))
            {
                bll.Close();
                bll.Dispose();
                // The startup script runs in the browser after the response loads: it shows the
                // message and then navigates back to the list.
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='TypeList.aspx';</script>");
            }
        }
        else
        {
            // The same "Sid" that filled the text box picks the record to update.
            mo.Sid = Convert.ToInt32(Request["Sid"]);
            mo.Name = txName.Text;
            if (bll.Edit(mo))
            {
                bll.Close();
                bll.Dispose();
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('保存成功!');window.location='TypeList.aspx';</script>");
            }
        }
    }
}
