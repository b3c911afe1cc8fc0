/*
 * Lists forum boards in a paged grid, filtered by a catalog chosen in a drop-down, with links to
 * set a board's moderators or edit it and a postback button to delete it. On first load the page
 * fills the catalog list and then the grid. Later postbacks from the drop-down, the pager or a
 * row's delete button each end in BindList, which reads the drop-down's current value, so the
 * drop-down must be bound before the grid. A second class in the ASP namespace builds the control
 * tree, assigns the protected control fields that the handlers use, and wires the events to those
 * handlers. A small factory class at the end constructs that page class.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Marks the page as needing read-write session state, which OnInit depends on when it reads
/// Session.SessionID.
/// </summary>
public class Communion_Bbs_BoardList : ParentPage, System.Web.SessionState.IRequiresSessionState {
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    /// <summary>
    /// Catalog filter. The placeholder item with value "-1" means no catalog is chosen, and both
    /// BindList and bnNew_Click test for that value.
    /// </summary>
    protected System.Web.UI.WebControls.DropDownList dlCat;
    protected System.Web.UI.WebControls.Button bnNew;
    protected System.Web.UI.WebControls.GridView GridView1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    /// <summary>
    /// Typed view of the request's profile; the cast throws InvalidCastException if the context
    /// holds a different profile type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    /// <summary>
    /// Typed view of the running application object; the cast assumes it is the global_asax class.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    /// <summary>
    /// Binding only on the first request matters for dlCat: with AppendDataBoundItems set, a second
    /// BindCat would append the catalog rows again after those already restored from view state. On
    /// postbacks the grid is rebound by the event handlers instead.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
        if ((((System.Web.UI.Control)(this)).Page.IsPostBack == false)) {
            this.BindCat();
            this.BindList();
        }
    }
    protected override void OnInit(System.EventArgs e) {
        // Assigned before CheckLogin and CheckPerm are called, so the module code is already set
        // when they run.
        this.m_ModuleCode = "003001003";
        this.CheckLogin(true);
        this.CheckPerm();
        // Keying view state to the session ID makes view state posted under a different session
        // fail validation. It has to be set during init, before view state is loaded, which is why
        // it comes ahead of base.OnInit.
        this.ViewStateUserKey = this.Session.SessionID;
        base.OnInit(e);
    }
    /// <summary>
    /// Handles the per-row delete LinkButton, whose CommandArgument holds that row's Sid. Other
    /// command names, such as the grid's own paging commands, fall through untouched.
    /// </summary>
    protected void GridView1_RowCommand(object sender, System.Web.UI.WebControls.GridViewCommandEventArgs e) {
        if ((e.CommandName == "Del")) {
            // Convert.ToInt32 throws FormatException for a non-numeric argument; an argument of
            // "15" gives Sid 15.
            int Sid = System.Convert.ToInt32(e.CommandArgument);
            DallaVan.BLL.BbsboardBLL bboardBLL = new DallaVan.BLL.BbsboardBLL(((System.Web.UI.Control)(this)).Page);
            // A successful delete queues an alert to show on the next render. The grid is rebound
            // whether or not the delete succeeded, so a removed row disappears at once.
            if ((bboardBLL.Delete(Sid) == true)) {
                bboardBLL.Close();
                bboardBLL.Dispose();
                ((System.Web.UI.Page)(this)).ClientScript.RegisterStartupScript(base.GetType(), "", "<script>alert(\'删除成功!\');</script>");
            }
            this.BindList();
        }
    }
    /// <summary>
    /// Fills dlCat from the catalog table, showing each row's Name column and posting back its Sid
    /// column. Because AppendDataBoundItems is on, these items follow the "-1" placeholder instead
    /// of replacing it.
    /// </summary>
    public void BindCat() {
        DallaVan.BLL.BbscatalogBLL bbscatalogBLL = new DallaVan.BLL.BbscatalogBLL(((System.Web.UI.Control)(this)).Page);
        DataTable dtRet = bbscatalogBLL.GetList();
        this.dlCat.DataSource = dtRet;
        this.dlCat.DataTextField = "Name";
        this.dlCat.DataValueField = "Sid";
        this.dlCat.DataBind();
        bbscatalogBLL.Close();
        bbscatalogBLL.Dispose();
    }
    /// <summary>
    /// Reloads the grid from a fresh query on each call. With dlCat at "-1" no catalog filter is
    /// set before GetList. Otherwise the selected value, for example "4", is converted to 4 and
    /// passed to QueryCatalogSid ahead of GetList.
    /// </summary>
    public void BindList() {
        DallaVan.BLL.BbsboardBLL bboardBLL = new DallaVan.BLL.BbsboardBLL(((System.Web.UI.Control)(this)).Page);
        if ((this.dlCat.SelectedValue != "-1")) {
            bboardBLL.QueryCatalogSid(System.Convert.ToInt32(this.dlCat.SelectedValue));
        }
        DataTable dtRet = bboardBLL.GetList();
        this.GridView1.DataSource = dtRet;
        this.GridView1.DataBind();
        bboardBLL.Close();
        bboardBLL.Dispose();
    }
    /// <summary>
    /// The grid is bound from a DataTable, not a data source control, so a page change only shows
    /// after rebinding. With PageSize 12 and 30 boards, NewPageIndex 2 shows boards 25 to 30.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e) {
        this.GridView1.PageIndex = e.NewPageIndex;
        this.BindList();
    }
    /// <summary>
    /// Opens the board editor for the chosen catalog, for example BoardPub.aspx?CatSid=4. With the
    /// placeholder selected it stays on the page and shows an alert instead.
    /// </summary>
    protected void bnNew_Click(object sender, System.EventArgs e) {
        if ((this.dlCat.SelectedValue != "-1")) {
            this.Response.Redirect(("BoardPub.aspx?CatSid=" + this.dlCat.SelectedValue));
        }
        else {
            ((System.Web.UI.Page)(this)).ClientScript.RegisterStartupScript(base.GetType(), "", "<script>alert(\'请选择论坛大类!\');</script>");
        }
    }
    /// <summary>
    /// Reached through dlCat's AutoPostBack as soon as the selection changes, so the grid follows
    /// the new filter without a separate button.
    /// </summary>
    protected void dlCat_SelectedIndexChanged(object sender, System.EventArgs e) {
        this.BindList();
    }
}
namespace ASP {
    /// <summary>
    /// Builds the page's control tree from its markup, assigns each named control to the matching
    /// protected field of the base class, and hooks up the handlers defined there. It is also the
    /// HTTP handler the runtime runs for the page's path.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class communion_bbs_boardlist_aspx : global::Communion_Bbs_BoardList, IHttpHandler {
        
        /// <summary>
        /// Set once the static string resource and file dependencies have been read, so later
        /// instances reuse them instead of reading them again.
        /// </summary>
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;

        public communion_bbs_boardlist_aspx() {
            string[] dependencies;
            // Every instance sets its own virtual path, but only the first one fills the shared
            // statics.
            base.AppRelativeVirtualPath = "~/Communion/Bbs/BoardList.aspx";
            if ((global::ASP.communion_bbs_boardlist_aspx.__initialized == false)) {
                global::ASP.communion_bbs_boardlist_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Communion/Bbs/BoardList.aspx";
                dependencies[1] = "~/Communion/Bbs/BoardList.aspx.cs";
                global::ASP.communion_bbs_boardlist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.communion_bbs_boardlist_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head section: it assigns Head1, then adds the title and the stylesheet link
        /// as children in document order.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder item whose value "-1" is the sentinel for no catalog.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择大类";
            return @__ctrl;
        }
        
        private void __BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// AppendDataBoundItems keeps the placeholder in place when BindCat binds. AutoPostBack
        /// posts the form as soon as the selection changes, which raises SelectedIndexChanged on
        /// the server.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControldlCat() {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlCat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlCat";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control4(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dlCat_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbnNew() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnNew";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "添加版块";
            // With validation off, the button posts back without running any validators on the
            // page.
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.bnNew_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The footer, alternating-row and pager styles share the same light background, RGB 232,
        /// 244, 255.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("XSmall");
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Header row style: white bold text on RGB 51, 127, 178.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
        }
        
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("XSmall");
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "版块名称";
            return @__ctrl;
        }
        
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("25px");
        }
        
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("25px");
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            System.Web.UI.WebControls.BoundField @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Des";
            @__ctrl.HeaderText = "版块描述";
            this.__BuildControl__control13(@__ctrl.ItemStyle);
            this.__BuildControl__control14(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders static string 0, then bound value 0, then static string 1. A row with Sid 7
        /// yields a link to BoardMng.aspx?BoardSid=7.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BoardMng.aspx?BoardSid=");
            @__ctrl.SetStaticString(1, "\">设定版主</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs during each row's DataBinding. Eval reads Sid from that row's data item and formats
        /// it with the current culture.
        /// </summary>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control17();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        private void __BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control15() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The template builder calls control16 to create the template's content inside each
            // data row's cell.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            @__ctrl.HeaderText = "版主管理";
            this.__BuildControl__control18(@__ctrl.ItemStyle);
            this.__BuildControl__control19(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Interleaves three static strings with two bound values. A row with CatalogSid 3 and Sid
        /// 7 links to BoardPub.aspx?CatSid=3&amp;Sid=7, the same page bnNew_Click opens with only
        /// CatSid.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control22() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BoardPub.aspx?CatSid=");
            @__ctrl.SetStaticString(1, "&Sid=");
            @__ctrl.SetStaticString(2, "\">修改</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control22);
            return @__ctrl;
        }
        
        public void __DataBind__control22(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("CatalogSid"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control22();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
        }
        
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control20() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21), null);
            @__ctrl.HeaderText = "修改";
            this.__BuildControl__control23(@__ctrl.ItemStyle);
            this.__BuildControl__control24(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// If the browser's confirm returns false, the postback is cancelled, so RowCommand runs
        /// only after the user accepts. CommandName "Del" is the value GridView1_RowCommand
        /// matches.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControl__control27() {
            System.Web.UI.WebControls.LinkButton @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnDel";
            @__ctrl.CommandName = "Del";
            @__ctrl.CausesValidation = false;
            @__ctrl.OnClientClick = "return confirm(\'确定要删除?\');";
            @__ctrl.Text = "删除";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's Sid as the command argument, which RowCommand converts back to an int.
        /// </summary>
        public void __DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private void __BuildControl__control26(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control27();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26), null);
            @__ctrl.HeaderText = "删除";
            this.__BuildControl__control28(@__ctrl.ItemStyle);
            this.__BuildControl__control29(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column order in the grid follows the order of these Add calls: name, description, then
        /// the moderator, edit and delete template columns.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Paging is on with 12 rows a page, and AutoGenerateColumns is off, so only the five
        /// columns from control10 appear. PageIndexChanging and RowCommand are wired to the
        /// base-class handlers, which rebind the list.
        /// </summary>
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 12;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(190)))), ((int)(((byte)(226)))));
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("1px");
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%");
            @__ctrl.CellPadding = 0;
            this.__BuildControl__control6(@__ctrl.FooterStyle);
            this.__BuildControl__control7(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control8(@__ctrl.HeaderStyle);
            this.__BuildControl__control9(@__ctrl.PagerStyle);
            this.__BuildControl__control10(@__ctrl.Columns);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.GridView1_RowCommand);
            return @__ctrl;
        }
        
        /// <summary>
        /// The form renders a table whose first row holds dlCat and bnNew over a background image
        /// and whose second row holds GridView1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%; height: 50" +
                        "px;\">\r\n    <tr>\r\n    <td   style=\"height: 40px; background-image: url(../../Images/Mainter" +
                        "/Communion/TopBar.jpg); background-repeat: no-repeat;\">\r\n        &nbsp;&nbsp;"));
            System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControldlCat();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        &nbsp;&nbsp; &nbsp;"));
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbnNew();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td>\r\n    "));
            System.Web.UI.WebControls.GridView __ctrl3 = this.__BuildControlGridView1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    </td>\r\n    </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs first, so the request culture is set before any control is
        /// created. Children are added in render order: doctype, html tag, head, then the body with
        /// the form.
        /// </summary>
        private void __BuildControlTree(global::ASP.communion_bbs_boardlist_aspx @__ctrl) {
            this.InitializeCulture();
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3" +
                        ".org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n"));
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlHead1();
            @__ctrl.AddParsedSubObject(__ctrl1);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            @__ctrl.AddParsedSubObject(__ctrl2);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Points the page at the shared string resource before building the tree, then registers
        /// the markup and code-behind files as dependencies. Last, Request.ValidateInput marks
        /// form, query string and cookie values to be checked for potentially dangerous content
        /// when they are read later in the request.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.communion_bbs_boardlist_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(global::ASP.communion_bbs_boardlist_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 1457740406;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Holds a static method that constructs the page class directly. The private constructor keeps
    /// the factory itself from being instantiated from outside.
    /// </summary>
    internal class FastObjectFactory_app_web_boardlist_aspx_5d777eda {
        
        private FastObjectFactory_app_web_boardlist_aspx_5d777eda() {
        }
        
        private static object Create_ASP_communion_bbs_boardlist_aspx() {
            return new ASP.communion_bbs_boardlist_aspx();
        }
    }
}
