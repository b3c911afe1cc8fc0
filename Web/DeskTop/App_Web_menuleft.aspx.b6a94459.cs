/*
 * Builds the left menu page in code as a head with a title and a stylesheet link, then a body
 * holding a form whose table cell hosts a TreeView. The constructor records the page's path and,
 * once per process through a static flag, its file dependencies. FrameworkInitialize then builds
 * the control tree, attaches those stored dependencies and turns on request input validation. The
 * TreeView is also stored in the inherited TreeView1 field, so Page_Load in the base class can
 * fill it.
 */
namespace ASP
{
  [global::System.Runtime.CompilerServices.CompilerGlobalScope]
  public class desktop_menuleft_aspx : global::DeskTop_MenuLeft, global::System.Web.IHttpHandler
  {
    /// <summary>
    /// Shared by all instances: the first constructed page sets it, and later pages reuse the
    /// stored dependency list.
    /// </summary>
    private static bool @__initialized;
    private static object @__fileDependencies;

    public desktop_menuleft_aspx()
    {
      this.AppRelativeVirtualPath = "~/DeskTop/MenuLeft.aspx";
      if (!desktop_menuleft_aspx.@__initialized)
      {
        // The markup file and its code-behind file are recorded as what this page depends on, and
        // FrameworkInitialize attaches the result to each request.
        desktop_menuleft_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[2]
        {
          "~/DeskTop/MenuLeft.aspx",
          "~/DeskTop/MenuLeft.aspx.cs"
        });
        desktop_menuleft_aspx.@__initialized = true;
      }
      // ScriptTimeout is in seconds, so 30000000 seconds is about 347 days (30000000 / 86400).
      this.Server.ScriptTimeout = 30000000;
    }

    private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
    {
      global::System.Web.UI.HtmlControls.HtmlTitle htmlTitle = new global::System.Web.UI.HtmlControls.HtmlTitle();
      ((global::System.Web.UI.IParserAccessor) htmlTitle).AddParsedSubObject((global::System.Web.UI.Control) new global::System.Web.UI.LiteralControl("无标题页"));
      return htmlTitle;
    }

    private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
    {
      global::System.Web.UI.HtmlControls.HtmlLink htmlLink = new global::System.Web.UI.HtmlControls.HtmlLink()
      {
        Href = "../Css/css.css"
      };
      ((global::System.Web.UI.IAttributeAccessor) htmlLink).SetAttribute("type", "text/css");
      ((global::System.Web.UI.IAttributeAccessor) htmlLink).SetAttribute("rel", "stylesheet");
      return htmlLink;
    }

    /// <summary>
    /// Children render in the order added: the title first, then the stylesheet link.
    /// </summary>
    private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
    {
      global::System.Web.UI.HtmlControls.HtmlHead htmlHead = new global::System.Web.UI.HtmlControls.HtmlHead("head");
      global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.@__BuildControl__control3();
      ((global::System.Web.UI.IParserAccessor) htmlHead).AddParsedSubObject((global::System.Web.UI.Control) __ctrl1);
      global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.@__BuildControl__control4();
      ((global::System.Web.UI.IParserAccessor) htmlHead).AddParsedSubObject((global::System.Web.UI.Control) __ctrl2);
      return htmlHead;
    }

    private global::System.Web.UI.WebControls.TreeView @__BuildControlTreeView1()
    {
      global::System.Web.UI.WebControls.TreeView treeView = new global::System.Web.UI.WebControls.TreeView();
      // The field is set as soon as the control exists, so base class code reaching TreeView1 sees
      // this instance; the skin is applied before the ID is set.
      this.TreeView1 = treeView;
      treeView.ApplyStyleSheetSkin((global::System.Web.UI.Page) this);
      treeView.ID = "TreeView1";
      treeView.ShowLines = true;
      return treeView;
    }

    private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
    {
      global::System.Web.UI.HtmlControls.HtmlForm htmlForm = new global::System.Web.UI.HtmlControls.HtmlForm();
      this.form1 = htmlForm;
      htmlForm.ID = "form1";
      global::System.Web.UI.IParserAccessor parserAccessor = (global::System.Web.UI.IParserAccessor) htmlForm;
      // Opens a div, a full-size table and a top-aligned cell; the closing literal added after the
      // tree must match these tags.
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n    <table width=100% height=100% cellpadding=0 cellspacing=0 border=0>\r\n    <tr>\r\n    <td valign=top>    \r\n        "));
      global::System.Web.UI.WebControls.TreeView __ctrl1 = this.@__BuildControlTreeView1();
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) __ctrl1);
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) new global::System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </div>\r\n    "));
      return htmlForm;
    }

    /// <summary>
    /// Appends the page's children in render order: the opening html tag, the head, the body
    /// opening tag, the form, then the closing tags.
    /// </summary>
    private void @__BuildControlTree(desktop_menuleft_aspx @__ctrl)
    {
      this.InitializeCulture();
      global::System.Web.UI.IParserAccessor parserAccessor = (global::System.Web.UI.IParserAccessor) @__ctrl;
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) new global::System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
      global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.@__BuildControl__control2();
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) __ctrl1);
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) new global::System.Web.UI.LiteralControl("\r\n<body bottomMargin=\"0\" leftMargin=\"0\" topMargin=\"0\" rightMargin=\"0\" bgcolor=\"#c3e7f0\">\r\n    "));
      global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.@__BuildControlform1();
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) __ctrl2);
      parserAccessor.AddParsedSubObject((global::System.Web.UI.Control) new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }

    /// <summary>
    /// The base setup runs first, then the tree is built, the dependency list from the constructor
    /// is attached, and input validation is turned on for form, query string and cookie values.
    /// </summary>
    protected override void FrameworkInitialize()
    {
      base.FrameworkInitialize();
      this.@__BuildControlTree(this);
      this.AddWrappedFileDependencies(desktop_menuleft_aspx.@__fileDependencies);
      this.Request.ValidateInput();
    }

    /// <summary>
    /// A fixed value that ASP.NET uses to tell this page type apart when it checks view state
    /// posted back to the page.
    /// </summary>
    public override int GetTypeHashCode()
    {
      return 705382042;
    }

    /// <summary>
    /// Hands the request to the base page handler unchanged.
    /// </summary>
    public override void ProcessRequest(global::System.Web.HttpContext context)
    {
      base.ProcessRequest(context);
    }
  }
}
