/*
 * Builds the book list page's control tree and renders it with the record count inserted between
 * the controls. The head holds a title and a stylesheet link. The form holds a category drop-down,
 * a query button and a paged grid of books. The constructor loads the page's string resource and
 * file dependencies once into static fields, and FrameworkInitialize passes them to the page
 * around building the tree. The grid has six bound columns and three template columns whose links
 * carry each row's Sid to BookView.aspx, BookPub.aspx, or back to BookList.aspx behind a confirm
 * prompt. The factory class at the end creates page instances.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// book_info_booklist_aspx 的类
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class book_info_booklist_aspx : global::Book_Info_BookList, System.Web.IHttpHandler {
        
        /// <summary>
        /// The first constructor call sets this, so the resource and dependency lookups run once
        /// for every instance of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource that FrameworkInitialize hands to SetStringResourcePointer;
        /// __Renderform1 writes a slice of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list for the markup file and its code file, which
        /// FrameworkInitialize adds on every request.
        /// </summary>
        private static object @__fileDependencies;

        public book_info_booklist_aspx() {
            AppRelativeVirtualPath = "~/Book/Info/BookList.aspx";
            // Only the first instance fills the three static fields; later instances skip straight
            // to the timeout assignment.
            if ((global::ASP.book_info_booklist_aspx.@__initialized == false)) {
                global::ASP.book_info_booklist_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string [2];
                dependencies[0] = "~/Book/Info/BookList.aspx";
                dependencies[1] = "~/Book/Info/BookList.aspx.cs";
                global::ASP.book_info_booklist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.book_info_booklist_aspx.@__initialized = true;
            }
            // Runs on every construction, unlike the block above; HttpServerUtility.ScriptTimeout
            // counts this value in seconds.
            Server.ScriptTimeout = 30000000;
        }
        
        #region Control Tree Building

        /// <summary>
        /// Builds an instance of System.Web.UI.HtmlControls.HtmlTitle control.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title's only child is a literal holding the page title text, added through
            // IParserAccessor the same way parsed markup would be.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.HtmlControls.HtmlLink control.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The Href is relative, so from the page folder ~/Book/Info it resolves two levels up
            // to ~/Css/css.css.
            @__ctrl.Href = "../../Css/css.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.HtmlControls.HtmlHead control.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The page field Head1 refers to this same instance, so code-behind sees the head
            // built here.
            this.Head1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "Head1";
            // Children are added title first, then link, which is their order in the rendered
            // head.
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.ListItem control.
        /// </summary>
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Value -1 is the sentinel that BindThings reads as no category filter when
            // bnQuery_Click converts the selected value.
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the drop-down's item list at build time with the single placeholder item from
        /// __BuildControl__control5.
        /// </summary>
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.DropDownList control.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldlType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Assigning the page field first means BindTypes and bnQuery_Click work on this same
            // drop-down instance.
            this.@dlType = @__ctrl;
            // Applies any theme skin first, so the ID, AppendDataBoundItems and items set below
            // override what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "dlType";
            // Keeps the placeholder when BindTypes binds the category table, so the types are
            // appended after it rather than replacing it.
            @__ctrl.AppendDataBoundItems = true;
            // Items are added before any data binding, so the placeholder sits at index 0 and the
            // type rows follow it.
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.Button control.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbnQuery() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.@bnQuery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "bnQuery";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "查 询";
            // A click posts back and runs bnQuery_Click, which stores the selected type in
            // ViewState and rebinds the grid.
            @__ctrl.Click += new global::System.EventHandler(this.bnQuery_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: small right-aligned text on the same pale background the alternating rows
        /// and pager use.
        /// </summary>
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.@XSmall;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Right;
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Alternating row style, which shares only the background color of the footer and pager.
        /// </summary>
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Header row style: bold white text on a darker background than the body rows.
        /// </summary>
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
        }
        
        /// <summary>
        /// Pager style: small centered text; with PageSize 12, the pager appears only once the
        /// bound table has more than 12 rows.
        /// </summary>
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.@XSmall;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Only the name column sets its own header style: left alignment and a 25-pixel height.
        /// </summary>
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Left;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.@Pixel);
        }
        
        /// <summary>
        /// Name cells are 24 pixels tall; the other columns leave height to the row.
        /// </summary>
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24, global::System.Web.UI.WebControls.UnitType.@Pixel);
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.BoundField control.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Each DataField must match a column of the DataTable that BindThings binds, or
            // binding fails when the field is missing.
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "图书名称";
            this.@__BuildControl__control12(@__ctrl.HeaderStyle);
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.BoundField control.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // This second column sits at cell index 1.
            @__ctrl.DataField = "Card";
            @__ctrl.HeaderText = "图书编号";
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.BoundField control.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // Third column, cell index 2: it holds the numeric type id, which
            // GridView1_RowDataBound replaces with the type name, so moving this column breaks
            // that lookup.
            @__ctrl.DataField = "TypeSid";
            @__ctrl.HeaderText = "类别";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.BoundField control.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Author";
            @__ctrl.HeaderText = "作者";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.BoundField control.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PublishOrg";
            @__ctrl.HeaderText = "出版社";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.BoundField control.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // The sixth bound column, index 5, is the last before the template columns.
            @__ctrl.DataField = "Num";
            @__ctrl.HeaderText = "数量";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.DataBoundLiteralControl control.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control26() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one bound slot render as static 0, bound 0, static 1; a row
            // with Sid 7 gives a link to BookView.aspx?Sid=7.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BookView.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">查看</a>\r\n                ");
            // The slot is filled when each row's template content is data-bound, not when the
            // control is built.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding event handler.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Eval reads Sid from the data item currently being bound and formats it with the
            // current culture; a DBNull value becomes an empty string.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body: it runs once per data row with the cell container, so each row gets its
        /// own literal and its own link.
        /// </summary>
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control26();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.TemplateField control.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control24() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.BuildTemplateMethod @__ctrl1 = new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25);
            // Wraps the build delegate as the item template; passing no extract-values callback
            // means this column takes no part in two-way binding.
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(@__ctrl1, null);
            @__ctrl.ItemTemplate = @__tmp1;
            @__ctrl.HeaderText = "查看";
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            this.@__BuildControl__control28(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.DataBoundLiteralControl control.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control31() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // This uses the same pattern as the view column, but the link targets BookPub.aspx
            // with the row's Sid.
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BookPub.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">修改</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding event handler.
        /// </summary>
        public void @__DataBind__control31(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The binding matches the view link; only the static strings around the Sid differ.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control31();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.TemplateField control.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control29() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            global::System.Web.UI.BuildTemplateMethod @__ctrl1 = new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30);
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(@__ctrl1, null);
            @__ctrl.ItemTemplate = @__tmp1;
            @__ctrl.HeaderText = "修改";
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            this.@__BuildControl__control33(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.DataBoundLiteralControl control.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control36() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // The delete link points back to this page, where Page_Load deletes the book named by
            // Sid on that non-postback request.
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BookList.aspx?Sid=");
            // The onclick returns the confirm result, so cancelling the dialog stops the browser
            // from following the link.
            @__ctrl.SetStaticString(1, "\" onclick=\"return confirm('确定要删除?');\">删除</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding event handler.
        /// </summary>
        public void @__DataBind__control36(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer @__parameterContainer;
            @__parameterContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control36();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control37(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.TemplateField control.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control34() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // As with the other two template columns, each row's cell content comes from a fresh
            // call to the build delegate.
            global::System.Web.UI.BuildTemplateMethod @__ctrl1 = new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35);
            global::System.Web.UI.CompiledBindableTemplateBuilder @__tmp1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(@__ctrl1, null);
            @__ctrl.ItemTemplate = @__tmp1;
            @__ctrl.HeaderText = "删除";
            this.@__BuildControl__control37(@__ctrl.ItemStyle);
            this.@__BuildControl__control38(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column order fixes the cell indexes: Name 0, Card 1, TypeSid 2, Author 3, PublishOrg 4,
        /// Num 5, then the view, edit and delete templates at 6 to 8.
        /// </summary>
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.WebControls.GridView control.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // Assigning the page field first gives BindThings and the paging handler this same
            // grid instance.
            this.@GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "GridView1";
            // GridView1_PageIndexChanging handles paging and rebinds; for example, 30 rows give
            // pages of 12, 12 and 6.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 12;
            // Only the nine columns declared below appear, not one per column of the bound table.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(190)))), ((int)(((byte)(226)))));
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.@Pixel);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.@None;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.@Percentage);
            @__ctrl.CellPadding = 0;
            this.@__BuildControl__control6(@__ctrl.FooterStyle);
            this.@__BuildControl__control7(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control8(@__ctrl.HeaderStyle);
            this.@__BuildControl__control9(@__ctrl.PagerStyle);
            this.@__BuildControl__control10(@__ctrl.Columns);
            // PageIndexChanging fires on pager clicks; RowDataBound fires once per row, header and
            // footer included.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an instance of System.Web.UI.HtmlControls.HtmlForm control.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "form1";
            // Form children are added as drop-down, button, grid; __Renderform1 relies on this
            // order by index.
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControldlType();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbnQuery();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The form renders through __Renderform1 instead of its default child loop, so static
            // markup can sit between the three controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Render this control.
        /// </summary>
        private void @__Renderform1(global::System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes a fixed-length slice of the page string resource, the markup that comes
            // before the drop-down.
            this.WriteUTF8ResourceString(@__w, 0, 612, false);
            // Controls[0], [1] and [2] are the drop-down, button and grid in the order
            // __BuildControlform1 added them; changing that order changes what renders where.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("&nbsp;&nbsp;&nbsp;&nbsp;\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        &nbsp;&nbsp;&nbsp;&nbsp;共有");
            // RecordCount is read at render time, after Page_Load and the event handlers, so it
            // shows the count from the last BindThings call in this request.
            @__w.Write(RecordCount);
            @__w.Write("条记录\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td>\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    \r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td style=\"height: 10px\"></td>\r\n    </tr>\r\n    <tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Builds the control tree for this page.
        /// </summary>
        private void @__BuildControlTree(global::ASP.book_info_booklist_aspx @__ctrl) {
            // Culture is initialised before any control is created.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Runs before the page life cycle: it sets the resource pointer, builds the whole control
        /// tree, registers file dependencies, then enables request validation.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer has to be in place before rendering, since __Renderform1 writes from
            // this resource.
            SetStringResourcePointer(global::ASP.book_info_booklist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.book_info_booklist_aspx.@__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // look like markup throws an exception.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 1184936496;
        }
        
        /// <summary>
        /// Delegates to the base Page pipeline, which calls FrameworkInitialize and then runs the
        /// page life cycle.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a static method that creates the page with a direct constructor call; the private
    /// constructor means the factory itself is never instantiated.
    /// </summary>
    internal class @FastObjectFactory_app_web_booklist_aspx_943b7748 {
        
        private @FastObjectFactory_app_web_booklist_aspx_943b7748() {
        }
        
        /// <summary>
        /// Helper method required for compile-time type safety in medium trust.
        /// </summary>
        private static object @Create_ASP_book_info_booklist_aspx() {
            #pragma warning disable 436
            return new global::ASP.book_info_booklist_aspx();
            #pragma warning restore 436
        }
    }
}
#pragma warning restore 1591
