/*
 * Builds and renders a task query page: a title search box, task-type and status drop-down lists,
 * query and bulk-delete buttons, and a paged grid of tasks with per-row check boxes and view and
 * delete links. FrameworkInitialize points the page at a shared string resource and then builds
 * the control tree top-down through the __BuildControl methods, each of which creates one control,
 * sets its properties and adds its children in order. The static fields are filled by the first
 * constructor and reused by every later instance. The form renders through a delegate that writes
 * static markup and the inherited FDate, TDate and RecordCount values between its children, which
 * it picks by position, so the child order in the builder and in the render method must match.
 * Button clicks, paging and row events are wired to inherited handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Serves ~/Task/MyTask/TaskQuery.aspx by deriving from the code-behind page class, which
    /// declares the fields this class assigns (Head1, txTitle, dlType and the rest) and the
    /// handlers it wires. Implementing IHttpHandler lets the runtime call ProcessRequest on an
    /// instance directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class task_mytask_taskquery_aspx : global::Task_MyTask_TaskQuery, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the resource and dependency fields below hold values. Each constructor
        /// checks it, so that setup runs only on the first construction in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and both the head literal and the form renderer read slices of
        /// it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the .aspx file and its code-behind. It is built once and
        /// then added to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance. The shared static fields are filled only while
        /// __initialized is still false, so the resource read and the dependency wrapping happen
        /// once and later instances reuse the results.
        /// </summary>
        public task_mytask_taskquery_aspx() {
            this.AppRelativeVirtualPath = "~/Task/MyTask/TaskQuery.aspx";
            if ((global::ASP.task_mytask_taskquery_aspx.@__initialized == false)) {
                global::ASP.task_mytask_taskquery_aspx.@__stringResource = this.ReadStringResource();
                string[] dependenciesArrayInit = new string[2];
                dependenciesArrayInit[0] = "~/Task/MyTask/TaskQuery.aspx";
                dependenciesArrayInit[1] = "~/Task/MyTask/TaskQuery.aspx.cs";
                global::ASP.task_mytask_taskquery_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArrayInit);
                global::ASP.task_mytask_taskquery_aspx.@__initialized = true;
            }
            // Runs for every instance, outside the one-time block. ScriptTimeout is measured in
            // seconds.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the &lt;title&gt; element with the literal page title as its only child.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. The href is relative to the page's folder ~/Task/MyTask/, so
        /// ../../Css/css.css resolves to ~/Css/css.css; moving the page to a different folder depth
        /// changes which file loads.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the &lt;head&gt; and stores it in Head1 before its children are added. The
        /// children go in this order: title, stylesheet link, then the rest of the head markup
        /// taken from the string resource.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead(@"head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Adds the slice of the shared string resource that starts at offset 0 and is 1240
            // long. The form's render method starts reading at 1240, so the two slices sit back to
            // back; changing one bound without the other would drop markup or repeat it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 1240, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title search box and assigns it to txTitle, so the inherited page code can
        /// read its text.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txTitle = @__ctrl;
            // The theme skin is applied first, so the CssClass and Width set after it override any
            // values the skin gives those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txTitle";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder entry with value -1. It is the only item declared for dlType.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts only the placeholder into dlType's item list. Because AppendDataBoundItems is set
        /// on the list, any bound items are appended after it.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        private System.Web.UI.WebControls.DropDownList @__BuildControldlType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlType";
            // With AppendDataBoundItems set to true, binding a data source adds its items after
            // the static -1 placeholder instead of replacing the list. Setting it to false would
            // remove the placeholder on the first bind.
            @__ctrl.AppendDataBoundItems = true;
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder -1 for dlComplete. It uses the same value as dlType's placeholder, so both
        /// lists report -1 as SelectedValue when nothing is picked.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "未完成";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "待验收";
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "已完成";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four status items in a fixed order: the -1 placeholder, then 0, 1 and 2,
        /// labelled by their texts as incomplete, awaiting acceptance and completed. These value
        /// strings are what SelectedValue returns on postback.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// dlComplete does not set AppendDataBoundItems. Its list is fully static, and binding a
        /// data source to it would replace these four items.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlComplete() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlComplete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlComplete";
            this.@__BuildControl__control6(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Query button. Click is wired to bnQuery_Click each time the tree is built, so the
        /// postback click event finds a handler.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnQuery() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnQuery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnQuery";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "查  询";
            @__ctrl.Click += new System.EventHandler(this.bnQuery_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bulk-delete button, wired the same way to bnDel_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnDel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnDel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnDel";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "批量删除";
            @__ctrl.Click += new System.EventHandler(this.bnDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: extra-small font, right-aligned. The background matches the
        /// alternating-row and pager styles.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Header style: the px12_w CSS class with white text on a darker background than the body
        /// rows.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "px12_w";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
        }
        
        /// <summary>
        /// Pager style: centred, extra-small font, with the same background as the footer and
        /// alternating rows.
        /// </summary>
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// First column. It shows the Sid field as plain text and sets no HeaderText, so its header
        /// cell is empty.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Sid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the checkbox column. It is a plain HTML checkbox, not a server
        /// control, and a click calls the client-side function checkallorno with the box itself. It
        /// has no name attribute, so its state is never posted back.
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								<INPUT id=""chkselectall"" type=""checkbox"" onclick=""checkallorno(this)""/>
								"));
        }
        
        /// <summary>
        /// Per-row server CheckBox with ID chkID. Each GridViewRow is a naming container, so every
        /// row gets a distinct client ID, and server code can still find the box by chkID within a
        /// row.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control20() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body: the chkID checkbox between whitespace literals. A fresh set is built
        /// for each data row the grid creates.
        /// </summary>
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
									"));
            @__ctrl2 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								"));
        }
        
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Percentage);
        }
        
        /// <summary>
        /// Checkbox column. The header uses a plain compiled template; the item template is
        /// bindable but has a null extraction method, so two-way binding pulls no values out of the
        /// row checkboxes.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control17() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19), null);
            this.@__BuildControl__control21(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Title column. Its cells are 25 px high and its header 24 px.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Title";
            @__ctrl.HeaderText = "任务主题";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            this.@__BuildControl__control24(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column for the TypeSid field, with cells 100 px wide.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TypeSid";
            @__ctrl.HeaderText = "任务类型";
            this.@__BuildControl__control26(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column for the PrioritySid field, with cells 60 px wide.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control27() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PrioritySid";
            @__ctrl.HeaderText = "优先级";
            this.@__BuildControl__control28(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column for the IsComplete field, with cells 80 px wide.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control29() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "IsComplete";
            @__ctrl.HeaderText = "完成情况";
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column for the pubdate field, with cells 140 px wide.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control31() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "pubdate";
            @__ctrl.HeaderText = "创建时间";
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two static strings and one bound slot. Rendering writes static 0, then
        /// bound 0, then static 1. For a row whose Sid is 42, that gives &lt;a
        /// href="TaskRead.aspx?Sid=42"&gt;查看&lt;/a&gt;.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control35() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                <a href=""TaskRead.aspx?Sid=");
            @__ctrl.SetStaticString(1, @""">查看</a>
                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row is data-bound. Page.Eval reads Sid from the row's data item and
        /// Convert.ToString turns it into text; a null or DBNull value gives an empty string, which
        /// leaves the link ending in Sid=.
        /// </summary>
        public void @__DataBind__control35(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void @__BuildControl__control37(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// View column: a centred link cell 50 px wide under a centred header.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control33() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34), null);
            @__ctrl.HeaderText = "查看";
            this.@__BuildControl__control36(@__ctrl.ItemStyle);
            this.@__BuildControl__control37(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete link. It points back to this page with del=1 and the row's Sid in the query
        /// string; for Sid 42 the href is TaskQuery.aspx?del=1&amp;Sid=42.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control40() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                <a href=""TaskQuery.aspx?del=1&Sid=");
            // confirm returns false when the user cancels, and returning that from onclick stops
            // the navigation, so the delete request is sent only after the user confirms.
            @__ctrl.SetStaticString(1, @""" onclick=""return confirm('确定要删除该任务信息?')"">删除</a>
                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control40);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the delete link's Sid slot the same way as the view link, so both links in a row
        /// always carry the same Sid.
        /// </summary>
        public void @__DataBind__control40(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2 = this.@__BuildControl__control40();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        private void @__BuildControl__control41(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Delete column, laid out like the view column: 50 px wide and centred.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            @__ctrl.HeaderText = "删除";
            this.@__BuildControl__control41(@__ctrl.ItemStyle);
            this.@__BuildControl__control42(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine columns in display order: Sid, checkbox, Title, TypeSid, PrioritySid,
        /// IsComplete, pubdate, view, delete. Any code that addresses cells by index depends on
        /// this order.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Builds the task grid, assigns it to GridView1, applies the theme skin and then sets its
        /// own properties, styles, columns and events.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // Paging with 10 rows per page. For 25 rows the grid shows three pages of 10, 10 and 5
            // rows. Moving between pages raises PageIndexChanging, which is wired below.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 10;
            // Turning off auto-generation means only the nine declared columns appear, whatever
            // other fields the bound data holds.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(190)))), ((int)(((byte)(226)))));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control11(@__ctrl.FooterStyle);
            this.@__BuildControl__control12(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control13(@__ctrl.HeaderStyle);
            this.@__BuildControl__control14(@__ctrl.PagerStyle);
            this.@__BuildControl__control15(@__ctrl.Columns);
            // Row and paging events are attached to inherited handlers here, before the grid is
            // bound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowCreated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing literal after the grid. It holds an HTML comment that contains an edit-link
        /// column, with the Sid filled in at data-binding time, followed by the closing tags for
        /// the table layout that the form's render method opened.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control43() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, @"
        <!--
                <asp:TemplateField HeaderText=""修改"">
                <ItemTemplate>
                <a href=""TaskPub.aspx?Sid=");
            @__ctrl.SetStaticString(1, @""">修改</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign=""Center"" />
                    <HeaderStyle HorizontalAlign=""Center"" />
                </asp:TemplateField>
         -->
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>
    </td>
    </tr>
    </table>     
    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control43);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Sid slot in the commented-out edit link. Its binding container is the page
        /// itself rather than a grid row, so Eval resolves against whatever data item the page's
        /// binding context holds at that moment.
        /// </summary>
        public void @__DataBind__control43(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            global::ASP.task_mytask_taskquery_aspx Container = ((global::ASP.task_mytask_taskquery_aspx)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the form and adds its seven children. The render delegate below reaches them by
        /// index: 0 txTitle, 1 dlType, 2 dlComplete, 3 bnQuery, 4 bnDel, 5 GridView1, 6 the
        /// trailing literal.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // The order of the AddParsedSubObject calls fixes the Controls indices. Reordering
            // them, or inserting a child, shifts every later index used by __Renderform1.
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControldlType();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControldlComplete();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbnQuery();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbnDel();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.GridView @__ctrl7 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.DataBoundLiteralControl @__ctrl8 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The delegate replaces the form's default child rendering, so only what __Renderform1
            // writes appears inside the form. A child that it does not render explicitly would be
            // missing from the output.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's body, mixing static markup, inherited values and child controls in the
        /// order of the page layout.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Resource slice starting at 1240, right where the head slice ends, and 985 long. It
            // holds the layout markup that comes before the title box.
            this.WriteUTF8ResourceString(@__w, 1240, 985, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        &nbsp;&nbsp;任务类型：");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("&nbsp;&nbsp;任务状态：");
            parameterContainer.Controls[2].RenderControl(@__w);
            // The date inputs are plain HTML, not server controls, so their posted values exist
            // only in the raw form collection, under the names txFDate and txTDate.
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td align=\"left\">创建时间：<in" +
                    "put id=\"txFDate\" name=\"txFDate\" class=\"TxCss\" type=\"text\" value=\"");
            
            #line 159 "Task/MyTask/TaskQuery.aspx"
            // The inherited FDate value is HTML-encoded into the value attribute. A null or empty
            // value leaves the attribute empty.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(FDate, System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />&nbsp;到&nbsp" +
                    ";<input id=\"txTDate\" name=\"txTDate\" class=\"TxCss\" type=\"text\" value=\"");
            
            #line 159 "Task/MyTask/TaskQuery.aspx"
            @__w.Write(System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(TDate, System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
            // readonly stops typing, and setday is called on focus to supply the date. Readonly
            // inputs are still submitted with the form, unlike disabled ones.
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        " +
                    "&nbsp;&nbsp;共");
            
            #line 160 "Task/MyTask/TaskQuery.aspx"
            // RecordCount is written between the words for total and records; a count of 25
            // renders as 共25条记录.
            @__w.Write(RecordCount);
            
            #line default
            #line hidden
            @__w.Write("条记录\r\n        &nbsp;&nbsp;");
            // The query and bulk-delete buttons, at Controls indices 3 and 4.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        &nbsp;&nbsp;");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("    \r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    <tr" +
                    ">\r\n    <td align=left>\r\n        ");
            // The grid, then the trailing literal that closes the layout tables. Swapping these
            // two would place the grid outside the tables.
            parameterContainer.Controls[5].RenderControl(@__w);
            parameterContainer.Controls[6].RenderControl(@__w);
        }
        
        /// <summary>
        /// Builds the page's top-level children in document order: doctype and html opening, head,
        /// body opening, form, then the closing tags.
        /// </summary>
        private void @__BuildControlTree(global::ASP.task_mytask_taskquery_aspx @__ctrl) {
            // Sets the request culture before any control is built, so the later CurrentCulture
            // conversions in binding and rendering use it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">

<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>"));
        }
        
        /// <summary>
        /// The order matters: the string resource pointer must be set before the tree is built,
        /// because the head literal and the form renderer read from it. Dependencies are then
        /// registered so that edits to either file invalidate the page.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.task_mytask_taskquery_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.task_mytask_taskquery_aspx.@__fileDependencies);
            // Turns on request validation. Form, query string and cookie values are checked when
            // they are first read, and input that looks like markup raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance of this page type reports the same hash. The
        /// page framework uses this value when validating view state.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1633830219;
        }
        
        /// <summary>
        /// Hands the request to the base Page processing, which runs the page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    // 注释: 此类型仅用于保存对类型的临时引用。类型引用绑定到 
    // ASP 类型。不要直接使用此类型。
    internal class FastObjectFactory_app_web_taskquery_aspx_6bf52a4c {
        
        /// <summary>
        /// The private constructor means the class is used only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_taskquery_aspx_6bf52a4c() {
        }
        
        /// <summary>
        /// Creates a page instance and returns it as an object. The first such creation also runs
        /// the page's one-time static setup.
        /// </summary>
        private static object Create_ASP_task_mytask_taskquery_aspx() {
            global::ASP.task_mytask_taskquery_aspx @__o = new global::ASP.task_mytask_taskquery_aspx();
            return @__o;
        }
    }
}
#pragma warning restore 1591
