/*
 * Builds this page's control tree in code: a head with the title, two stylesheets and a calendar
 * script, and a form holding the title box, the query button and a paged GridView whose columns
 * and styles are set here. FrameworkInitialize points the page at a shared string resource, builds
 * the tree and registers file dependencies. The constructor loads that resource and the dependency
 * list into static fields while a static flag is still unset. The form renders through
 * __Renderform1, which writes stored and literal markup around its three child controls. That
 * markup includes two date inputs and a record count taken from the base page's FDate, TDate and
 * RecordCount fields.
 */
using System;
using System.Data .SqlClient;
using DallaVan.BLL;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// 我列席的会议
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class meeting_meetinglistj_aspx : global::Meeting_MeetingListJ, global::System.Web.IHttpHandler 
    {
        
        #region 辅助方法
        
        /// <summary>
        /// 构造控件树
        /// </summary>
        private void __BuildControlTree(meeting_meetinglistj_aspx __ctrl) {
            base.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Children are added in document order (leading markup, head, form, closing markup),
            // and the page renders them in that order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"" >
"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            // Building the form also stores it in the form1 field. That field and the other
            // control fields are assigned during FrameworkInitialize, before OnInit and Page_Load
            // run.
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// 构造__ctrl
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The order of the adds below sets the order inside head: title, css.css,
            // StyleSheet.css, then the calendar script tag.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl4 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlLink __ctrl5 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.HtmlControls.HtmlLink __ctrl6 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		<script language=""javascript"" src=""../Js/calendar.js"" type=""text/javascript""></script>
"));
            return @__ctrl;
        }
        
        /// <summary>
        /// 构造__ctrl2
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl2));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("我参加的会议"));
            return @__ctrl2;
        }
        
        /// <summary>
        /// 构造__ctrl3
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = new System.Web.UI.HtmlControls.HtmlLink();
            // The href is written as given, so the browser resolves the ../ against the page's own
            // URL.
            @__ctrl3.Href = "../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl3)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl3)).SetAttribute("type", "text/css");
            return @__ctrl3;
        }
        
        /// <summary>
        /// 构造__ctrl4
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl4.Href = "../Css/StyleSheet.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl4)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl4)).SetAttribute("type", "text/css");
            return @__ctrl4;
        }
        
        /// <summary>
        /// 构造__ctrl5
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl5;
            @__ctrl5 = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl5;
            @__ctrl5.ID = "form1";
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxTitle();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(@__ctrl5));
            // These three adds fix the child indexes that __Renderform1 uses: 0 is the title box,
            // 1 the query button and 2 the grid. Changing the order or adding a control here
            // shifts those indexes.
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Button __ctrl7 = this.__BuildControlbnQuery();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.GridView __ctrl8 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl8);
            // With a render delegate set, the form's children are drawn by __Renderform1 rather
            // than one after another. That is how the static table markup and the date inputs get
            // written between them.
            @__ctrl5.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl5;
        }
        
        /// <summary>
        /// 构造__ctrl6
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = new System.Web.UI.WebControls.TextBox();
            this.@txTitle = @__ctrl6;
            // The skin is applied before the properties below are set, so those assignments take
            // precedence over any skin values.
            @__ctrl6.ApplyStyleSheetSkin(this);
            @__ctrl6.ID = "txTitle";
            @__ctrl6.CssClass = "TxCss";
            @__ctrl6.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl6;
        }
        
        /// <summary>
        /// 构造__ctrl7
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbnQuery() {
            global::System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl7 = new System.Web.UI.WebControls.Button();
            this.@bnQuery = @__ctrl7;
            @__ctrl7.ApplyStyleSheetSkin(this);
            @__ctrl7.ID = "bnQuery";
            @__ctrl7.CssClass = "BnCss";
            @__ctrl7.Text = "查  询";
            // Wires the button to bnQuery_Click in the base page. The click is raised after
            // Page_Load, so its filtered bind replaces the unfiltered one.
            @__ctrl7.Click += new System.EventHandler(this.bnQuery_Click);
            return @__ctrl7;
        }
        
        /// <summary>
        /// 构造__ctrl8
        /// </summary>
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl8;
            @__ctrl8 = new System.Web.UI.WebControls.GridView();
            this.@GridView1 = @__ctrl8;
            @__ctrl8.ApplyStyleSheetSkin(this);
            @__ctrl8.ID = "GridView1";
            // The grid pages over the full DataTable it is given on each bind. BindMeetingList
            // loads all matching rows, and the grid shows 12 of them per page.
            @__ctrl8.AllowPaging = true;
            @__ctrl8.PageSize = 12;
            // With auto columns off, only the seven fields added in __BuildControl__control10
            // appear. The query's Sid column is used only inside the template links.
            @__ctrl8.AutoGenerateColumns = false;
            @__ctrl8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(190)))), ((int)(((byte)(226)))));
            @__ctrl8.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl8.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl8.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Each call fills a style object the grid already owns instead of assigning a new one.
            this.__BuildControl__control6(@__ctrl8.FooterStyle);
            this.__BuildControl__control7(@__ctrl8.AlternatingRowStyle);
            this.__BuildControl__control8(@__ctrl8.HeaderStyle);
            this.__BuildControl__control9(@__ctrl8.PagerStyle);
            this.__BuildControl__control10(@__ctrl8.Columns);
            // A grid bound through DataSource with paging on raises an exception if
            // PageIndexChanging has no handler, so the pager depends on this wiring.
            @__ctrl8.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            // RowDataBound replaces the raw level value in each data row as that row is bound.
            @__ctrl8.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl8;
        }
        
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            // The footer, alternating-row and pager styles all use this same background value.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Header rows get bold white text on their own background value.
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
        }
        
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private void __BuildControl__control10(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl2;
            // Column order matters here. GridView1_RowDataBound reads Cells[1], which is the level
            // field added second, so moving columns changes which cell gets relabeled.
            __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5;
            __ctrl5 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl5);
            // The last three columns are templates, and each renders one link built from the row's
            // Sid.
            System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl8);
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = new System.Web.UI.WebControls.BoundField();
            // Shows the meeting name. Its item and header heights are set by the two helpers
            // called below.
            @__ctrl9.DataField = "Name";
            @__ctrl9.HeaderText = "会议主题";
            this.__BuildControl__control12(@__ctrl9.ItemStyle);
            this.__BuildControl__control13(@__ctrl9.HeaderStyle);
            return @__ctrl9;
        }
        
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl10;
            @__ctrl10 = new System.Web.UI.WebControls.BoundField();
            // Bound to the field name as spelled in the query, MeegtingLevel. The raw value shown
            // here is replaced with a label in GridView1_RowDataBound.
            @__ctrl10.DataField = "MeegtingLevel";
            @__ctrl10.HeaderText = "重要级别";
            return @__ctrl10;
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control15() {
            global::System.Web.UI.WebControls.BoundField @__ctrl11;
            @__ctrl11 = new System.Web.UI.WebControls.BoundField();
            // pName is the alias the query gives to the joined PerInfo name.
            @__ctrl11.DataField = "pName";
            @__ctrl11.HeaderText = "创建人";
            return @__ctrl11;
        }
        
        private System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl12;
            @__ctrl12 = new System.Web.UI.WebControls.BoundField();
            // No format string is set, so the date appears in its default text form for the
            // current culture.
            @__ctrl12.DataField = "PubDate";
            @__ctrl12.HeaderText = "创建时间";
            return @__ctrl12;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control17() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl13;
            @__ctrl13 = new System.Web.UI.WebControls.TemplateField();
            // The item template is built for each data row by calling __BuildControl__control18 on
            // that row's container.
            @__ctrl13.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
            @__ctrl13.HeaderText = "查看";
            this.__BuildControl__control20(@__ctrl13.ItemStyle);
            this.__BuildControl__control21(@__ctrl13.HeaderStyle);
            return @__ctrl13;
        }
        
        /// <summary>
        /// 构造__ctrl
        /// </summary>
        private void __BuildControl__control18(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control19();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The link control is created inside this call and added to the container passed in,
            // so each row gets its own instance.
            __parser.AddParsedSubObject(@__ctrl14);
        }
        
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control19() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl15;
            // Two static pieces and one bound piece, rendered as static 0, bound 0, static 1. That
            // gives the link opening up to Sid=, then the Sid, then the rest of the tag and its
            // text.
            @__ctrl15 = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl15.TemplateControl = this;
            @__ctrl15.SetStaticString(0, @"
                <a href=""MeetingRead.aspx?Sid=");
            @__ctrl15.SetStaticString(1, @""">查看</a>
                ");
            // DataBinding fires when the grid binds each row, which is when that row's Sid is
            // available to Eval.
            @__ctrl15.DataBinding += new System.EventHandler(this.__DataBind__control19);
            return @__ctrl15;
        }
        
        /// <summary>
        /// 绑定会议编号
        /// </summary>
        public void __DataBind__control19(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Eval reads Sid from the row item being bound and turns it into text, so for Sid 42
            // the link becomes MeetingRead.aspx?Sid=42.
            target.SetDataBoundString(0, System.Convert.ToString(base.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Centers cell content for this template column; the next helper does the same for its
            // header.
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control22() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl16;
            @__ctrl16 = new System.Web.UI.WebControls.TemplateField();
            // Follows the same pattern as the view column, but points at MeetingSummary.aspx.
            @__ctrl16.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23), null);
            @__ctrl16.HeaderText = "会议纪要";
            this.__BuildControl__control25(@__ctrl16.ItemStyle);
            this.__BuildControl__control26(@__ctrl16.HeaderStyle);
            return @__ctrl16;
        }
        
        /// <summary>
        /// 构造__ctrl
        /// </summary>
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control24();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl17);
        }
        
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control24() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl18;
            @__ctrl18 = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl18.TemplateControl = this;
            @__ctrl18.SetStaticString(0, @"
                <a href=""MeetingSummary.aspx?Sid=");
            @__ctrl18.SetStaticString(1, @""">会议纪要</a>
                ");
            @__ctrl18.DataBinding += new System.EventHandler(this.__DataBind__control24);
            return @__ctrl18;
        }
        
        /// <summary>
        /// 绑定会议编号
        /// </summary>
        public void __DataBind__control24(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Uses the same binding as the view link, filling the row's Sid into the summary link.
            target.SetDataBoundString(0, System.Convert.ToString(base.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control26(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private System.Web.UI.WebControls.TemplateField __BuildControl__control27() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl19;
            @__ctrl19 = new System.Web.UI.WebControls.TemplateField();
            // The completion column links back to this same page. Page_Load treats the Sid in that
            // request as a request to complete the meeting.
            @__ctrl19.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            @__ctrl19.HeaderText = "会议完成";
            this.__BuildControl__control30(@__ctrl19.ItemStyle);
            this.__BuildControl__control31(@__ctrl19.HeaderStyle);
            return @__ctrl19;
        }
        
        /// <summary>
        /// 构造__ctrl
        /// </summary>
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl20);
        }
        
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control29() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl21;
            @__ctrl21 = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl21.TemplateControl = this;
            @__ctrl21.SetStaticString(0, @"
                <a href=""MeetingListJ.aspx?Sid=");
            // The onclick confirm returns false when the user cancels, which stops the navigation.
            // The completion request is sent only after the user confirms.
            @__ctrl21.SetStaticString(1, @""" onclick=""return confirm('确实完成该会议?');"">会议完成</a>
                ");
            @__ctrl21.DataBinding += new System.EventHandler(this.__DataBind__control29);
            return @__ctrl21;
        }
        
        /// <summary>
        /// 绑定会议编号
        /// </summary>
        public void __DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // For Sid 42 the link becomes MeetingListJ.aspx?Sid=42, which Page_Load reads through
            // Request["Sid"].
            target.SetDataBoundString(0, System.Convert.ToString(base.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control30(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes a stored markup segment from the shared string resource before the first
            // child. This depends on the resource pointer set in FrameworkInitialize.
            base.WriteUTF8ResourceString(@__w, 0, 852, false);
            // Index 0 is the title box, following the add order in __BuildControlform1.
            parameterContainer.Controls[0].RenderControl(@__w);
            // The date inputs are plain HTML, not server controls, so their values come back only
            // through Request.Form under the names txFDate and txTDate.
            @__w.Write("\r\n        &nbsp;&nbsp; 创建时间：<input id=\"txFDate\" name=\"txFDate\" class=\"TxCss\" type=\"text\" va" +
                    "lue=\"");
            // Attribute-encoded, so quotes and ampersands in the echoed date stay inside the value
            // attribute. An empty FDate leaves the field blank.
            @__w.Write(System.Web.HttpUtility.HtmlAttributeEncode(this.FDate));
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        &nb" +
                    "sp;\r\n        到&nbsp;\r\n        <input id=\"txTDate\" name=\"txTDate\" class=\"TxCss\" type" +
                    "=\"text\" value=\"");
            @__w.Write(System.Web.HttpUtility.HtmlAttributeEncode(this.TDate));
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        &nb" +
                    "sp;\r\n        &nbsp;共");
            // Rendering happens after Page_Load and the event handlers, so this number reflects
            // the last bind of the request.
            @__w.Write(this.RecordCount);
            @__w.Write("条记录&nbsp;&nbsp;\r\n        ");
            // Index 1 is the query button, placed after the record count.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <t" +
                    "d align=left>\r\n        ");
            // Index 2 is the grid, written inside its own table cell.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </ta" +
                    "ble>\r\n    ");
        }
        
        /// <summary>
        /// FrameworkInitialize 方法
        /// </summary>
        protected override void FrameworkInitialize() {
            // The string resource pointer is set before the tree is built, because __Renderform1
            // later reads from that resource.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the dependency list the constructor prepared from the .aspx and its code
            // file.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation for the form, query string and cookie collections, so
            // their values are checked when read.
            this.Request.ValidateInput();
        }
        #endregion
        
        #region 预编译字符串和文件依赖项
        
        /// <summary>
        /// Static and shared by all instances of this page; set to true once the resource and
        /// dependencies are loaded.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read in the constructor; FrameworkInitialize hands it to the
        /// page.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built in the constructor; FrameworkInitialize
        /// registers it.
        /// </summary>
        private static object @__fileDependencies;
        #endregion
        
        #region 构造函数
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public meeting_meetinglistj_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Meeting/MeetingListJ.aspx";
            // The resource and dependency list are read only while the flag is false. Later
            // instances reuse the static values.
            if ((global::ASP.meeting_meetinglistj_aspx.@__initialized == false)) {
                global::ASP.meeting_meetinglistj_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Meeting/MeetingListJ.aspx";
                dependencies[1] = "~/Meeting/MeetingListJ.aspx.cs";
                // Both the markup file and its code file are listed as dependencies.
                global::ASP.meeting_meetinglistj_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.meeting_meetinglistj_aspx.@__initialized = true;
            }
            // Set outside the flag check, so it applies to every instance, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        #endregion
        
        #region 处理请求方法
        
        /// <summary>
        /// ProcessRequest 方法
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Hands the request straight to the base page pipeline, which raises Init, Load, the
            // control events and then Render.
            base.ProcessRequest(context);
        }
        #endregion
        
        #region TypeHash 方法
        
        /// <summary>
        /// GetTypeHashCode 方法
        /// </summary>
        public override int GetTypeHashCode() {
            // Returns a fixed value, the same for every instance of this type.
            return -933205763;
        }
        #endregion
    }
}
