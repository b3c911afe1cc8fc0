/*
 * Builds the server-side control tree and page-level setup for the type-name entry page, whose
 * behaviour lives in NetDisk_Type_TypePub. The first instance constructed reads the shared string
 * resource and the file dependency list into static fields, and FrameworkInitialize hands both
 * back to the framework for every instance. __BuildControlTree assembles the document from literal
 * markup and the head and form builders. Each builder stores its control in the matching
 * base-class field, so the code-behind can read txName and handle bnSave clicks. Child controls
 * are added in render order, so the call order inside each builder fixes the page's HTML order.
 */
namespace ASP{
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DallaVan.Model;
using DallaVan.BLL;					
[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class netdisk_type_typepub_aspx : global::NetDisk_Type_TypePub, System.Web.IHttpHandler
{
    /// <summary>
    /// Static, so the resource and dependency lookups in the constructor run once per application
    /// domain rather than once per request; it is set to true only after both fields are filled.
    /// </summary>
    private static bool __initialized = false;
    private static object __stringResource;
    private static object __fileDependencies;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="System.Web.HttpResponse.Write(System.String)")]
    public netdisk_type_typepub_aspx() {
        AppRelativeVirtualPath = "~/NetDisk/Type/TypePub.aspx";
        if (__initialized == false) {
            __stringResource = this.ReadStringResource();
            string[] dependencies;
            dependencies = new string[2];
            dependencies[0] = "~/NetDisk/Type/TypePub.aspx";
            dependencies[1] = "~/NetDisk/Type/TypePub.aspx.cs";
            __fileDependencies = GetWrappedFileDependencies(dependencies);
            __initialized = true;
        }
        Server.ScriptTimeout = 30000000;
    }
    
    #pragma warning disable 1591
    
    private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
        System.Web.UI.HtmlControls.HtmlTitle __ctrl;
    
        __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
    
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));

        return __ctrl;
    }

    private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
        System.Web.UI.HtmlControls.HtmlLink __ctrl;
    
        __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
        // Relative href resolved against the page folder, so the stylesheet sits two folders above
        // NetDisk/Type.
        __ctrl.Href = @"../../Css/css.css";
        __ctrl.Attributes.Add("rel", "stylesheet");
        __ctrl.Attributes.Add("type", "text/css");

        return __ctrl;
    }

    private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
        System.Web.UI.HtmlControls.HtmlHead __ctrl;
    
        __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

        System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = @__BuildControl__control3();
    
        // The title is added before the stylesheet link, so it renders first inside the head
        // element.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.HtmlControls.HtmlLink __ctrl2 = @__BuildControl__control4();
    
        __parser.AddParsedSubObject(__ctrl2);

        return __ctrl;
    }

    private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
        System.Web.UI.ScriptManager __ctrl;
    
        @__ctrl = new System.Web.UI.ScriptManager();
    
        // Assigning the field lets the page reference the manager; the toolkit extender added
        // later in the form needs a ScriptManager on the page.
        this.ScriptManager1 = __ctrl;
        __ctrl.ID = "ScriptManager1";
    
        return __ctrl;
    }

    private System.Web.UI.WebControls.TextBox __BuildControltxName() {
        System.Web.UI.WebControls.TextBox __ctrl;
    
        @__ctrl = new System.Web.UI.WebControls.TextBox();
    
        this.txName = __ctrl;
        // The theme skin is applied before the explicit width and CSS class are set, so these
        // assignments override the skin's values.
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txName";
        __ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
        __ctrl.CssClass = "TxCss";

        return __ctrl;
    }

    private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
        System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
    
        @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
    
        this.RequiredFieldValidator1 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "RequiredFieldValidator1";
        // Must equal the text box's ID set in __BuildControltxName, or the validator cannot find
        // its control at run time.
        __ctrl.ControlToValidate = "txName";
        __ctrl.ErrorMessage = "分类名称不能为空!";
        // Display None keeps the message out of the page flow; it appears only through the callout
        // extender that targets this validator.
        __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;

        return __ctrl;
    }

    private AjaxControlToolkit.ValidatorCalloutExtender __BuildControlValidatorCalloutExtender1() {
        AjaxControlToolkit.ValidatorCalloutExtender __ctrl;
    
        @__ctrl = new AjaxControlToolkit.ValidatorCalloutExtender();
    
        this.ValidatorCalloutExtender1 = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "ValidatorCalloutExtender1";
        // Ties the callout to the validator by ID, so the two IDs must stay in step.
        __ctrl.TargetControlID = "RequiredFieldValidator1";

        return __ctrl;
    }

    private System.Web.UI.WebControls.Button __BuildControlbnSave() {
        System.Web.UI.WebControls.Button __ctrl;
    
        @__ctrl = new System.Web.UI.WebControls.Button();
    
        this.bnSave = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "bnSave";
        __ctrl.CssClass = "BnCss";
        __ctrl.Text = "保 存";
        // Wires the click to bnSave_Click in the code-behind, which inserts or updates depending
        // on the Sid request value.
        __ctrl.Click += new System.EventHandler(this.bnSave_Click);

        return __ctrl;
    }

    private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
        System.Web.UI.HtmlControls.HtmlForm __ctrl;
    
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
    
        this.form1 = __ctrl;
        __ctrl.ID = "form1";
    
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        // The form's leading markup comes from the string resource registered in
        // FrameworkInitialize instead of an inline literal.
        __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 445, false));
    
        // The ScriptManager is placed first in the form, ahead of the extender that depends on it.
        System.Web.UI.ScriptManager __ctrl1 = @__BuildControlScriptManager1();
    
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=65% cellpadding=0 cellspacing=0 border=0 align=center>\r\n    <tr>\r\n    <td colspan=\"2\" height=\"30\"></td>\r\n    </tr>\r\n    <tr>\r\n    <td width=15% height=25 align=right>分类名称：</td>\r\n    <td align=left>"));

        System.Web.UI.WebControls.TextBox __ctrl2 = @__BuildControltxName();
    
        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.WebControls.RequiredFieldValidator __ctrl3 = @__BuildControlRequiredFieldValidator1();
    
        __parser.AddParsedSubObject(__ctrl3);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n        "));

        AjaxControlToolkit.ValidatorCalloutExtender __ctrl4 = @__BuildControlValidatorCalloutExtender1();
    
        __parser.AddParsedSubObject(__ctrl4);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=center>"));

        System.Web.UI.WebControls.Button __ctrl5 = @__BuildControlbnSave();
    
        __parser.AddParsedSubObject(__ctrl5);
        // The back link only walks browser history and does not post back, so no save runs.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"#\" onclick=\"history.go(-1);\">返回</a>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    "));

        return __ctrl;
    }

    private void __BuildControlTree(netdisk_type_typepub_aspx __ctrl) {
        // Culture is set up before any control is created, so the controls are built under the
        // request's culture.
        this.InitializeCulture();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));

        System.Web.UI.HtmlControls.HtmlHead __ctrl1 = @__BuildControl__control2();
    
        __parser.AddParsedSubObject(__ctrl1);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

        System.Web.UI.HtmlControls.HtmlForm __ctrl2 = @__BuildControlform1();
    
        __parser.AddParsedSubObject(__ctrl2);
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
    }

    /// <summary>
    /// Order matters: the string resource pointer must be set before __BuildControlTree, because
    /// the form builder reads markup from it.
    /// </summary>
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        SetStringResourcePointer(__stringResource, 0);
        this.__BuildControlTree(this);
        AddWrappedFileDependencies(__fileDependencies);
        // Turns on request validation for form, query string and cookies, so later reads such as
        // Request["Sid"] or the posted text box value are checked for markup-like input.
        this.Request.ValidateInput();
    }
    
    public override int GetTypeHashCode() {
        return 46981244;
    }
    
    public override void ProcessRequest(System.Web.HttpContext context) {
        base.ProcessRequest(context);
    }
    #pragma warning restore 1591
}
}
