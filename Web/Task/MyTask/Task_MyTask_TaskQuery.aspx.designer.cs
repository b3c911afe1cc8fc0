using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Task_MyTask_TaskQuery
{
    protected HtmlHead Head1;
    protected TextBox txTitle;
    protected DropDownList dlType;
    protected DropDownList dlComplete;
    protected Button bnQuery;
    protected Button bnDel;
    protected GridView GridView1;
    protected HtmlForm form1;
}
