/*
 * Shows one Booklend record, looked up by the Sid query value, as HTML-encoded strings that the
 * markup reads from the public fields. OnInit requires a signed-in user before the page loads. Its
 * empty module code makes CheckPerm let any such user through.
 */
using System;
using System.Web;
using System.Web.UI;
using DallaVan.Lib;
using DallaVan.BLL;
using DallaVan.Model;

public partial class Book_Info_BookOpeView : ParentPage
{
    public string BookName = "";

    public string UserName = "";

    public string LendDate = "";

    public string BackDate = "";

    public string Content = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["Sid"] != null)
        {
            BooklendBLL bllLend = new BooklendBLL(this.Page);
            Booklend mLend = bllLend.Get(Convert.ToInt32(Request["Sid"]));
            bllLend.Close();
            bllLend.Dispose();

            this.BookName = HttpUtility.HtmlEncode(GetBookName(mLend.BookSid));
            // The literal 2 equals EmployeeNameType.Name. GetEmployeeName uses neither its first
            // argument nor this one.
            this.UserName = HttpUtility.HtmlEncode(GetEmployeeName(0, mLend.UserSid, 2));
            this.LendDate = HttpUtility.HtmlEncode(mLend.LendDate);
            this.BackDate = HttpUtility.HtmlEncode(mLend.BackDate);
            // ToHtml encodes the content and turns its line breaks into <br>, so the multi-line
            // text keeps its layout.
            this.Content = StringUtils.ToHtml(mLend.Content);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "";

        base.CheckLogin(true);

        base.CheckPerm();

        base.OnInit(e);
    }
}
