/*
 * Manages news categories on an admin page. On a first load carrying "ope" and "Sid" in the query
 * string, it either loads that category's name into the text box for editing or deletes the
 * category. Every request then rebinds the grid from the full category list. Saving edits the
 * category when the query asks for "mod" and otherwise adds a new one. Each operation opens its
 * own NewstypeBLL and closes and disposes it when done.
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

public partial class DeskTop_News_NewsType : ParentPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, not on postbacks such as the save click.
        if (!Page.IsPostBack && Request["ope"] != null)
        {
            // Convert.ToInt32 turns a missing Sid into 0 and throws FormatException on non-numeric
            // text.
            int sid = Convert.ToInt32(Request["Sid"]);
            string ope = Request["ope"].ToString().Trim();
            NewstypeBLL typeBll = new NewstypeBLL(Page);
            // Any ope value other than "mod" takes the delete branch.
            if (ope.Equals("mod"))
            {
                Newstype type = typeBll.Get(sid);
                txName.Text = type.Name;
            }
            else
            {
                if (typeBll.Delete(sid))
                {
                    Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('删除成功!');</script>");
                }
            }
            typeBll.Close();
            typeBll.Dispose();
        }
        // Runs on every request, so the grid shows the result of a delete or save.
        BindNewsType();
    }

    protected override void OnInit(EventArgs e)
    {

        //模块标准编码，必须与系统里面模块编码一致，这是权限控制的依据
        this.m_ModuleCode = "011002003001";

        CheckLogin(true);
        CheckPerm();

        base.OnInit(e);
    }
    public void BindNewsType()
    {
        NewstypeBLL typeBll = new NewstypeBLL(Page);
        GridView1.DataSource = typeBll.GetList();
        GridView1.DataBind();
        typeBll.Close();
        typeBll.Dispose();
    }


    protected void bnSave_Click(object sender, EventArgs e)
    {
        NewstypeBLL typeBll = new NewstypeBLL(Page);
        Newstype type = new Newstype();
        bool result = false;
        // Edits only when the query carries both Sid and ope=mod; otherwise a new category is
        // inserted.
        if (Request["Sid"] != null && Request["ope"].ToString().Equals("mod"))
        {
            type.Sid = Convert.ToInt32(Request["Sid"].ToString());
            type.Name = txName.Text;
            result = typeBll.Edit(type);
        }
        else
        {
            type.Name = txName.Text;
            result = typeBll.Add(type);
        }
        typeBll.Close();
        typeBll.Dispose();
        if (result)
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('保存成功!');</script>");
        }
        // The box is cleared whether or not the save succeeded.
        txName.Text = "";
        BindNewsType();
    }
}
