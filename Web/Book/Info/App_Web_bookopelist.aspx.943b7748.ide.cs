/*
 * Builds the list page's control tree and how it renders: a head with a title and a stylesheet
 * link, then a form holding GridView1 with its styles, eight columns, and paging and row-binding
 * events wired to the base page's handlers. The constructor caches the string resource and file
 * dependencies in static fields on first use. FrameworkInitialize then sets the resource pointer,
 * builds the tree and turns on request validation. The form renders through a delegate that writes
 * markup from the resource around RecordCount and the grid, and a factory class creates page
 * instances.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// book_info_bookopelist_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class book_info_bookopelist_aspx : global::Book_Info_BookOpeList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page; set once the resource and dependencies below are
        /// cached, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// String resource read once; FrameworkInitialize points each instance at it so the render
        /// delegate can write from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the two file paths set in the constructor, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// book_info_bookopelist_aspx constructor.
        /// </summary>
        public book_info_bookopelist_aspx() {
            // Virtual path the page reports, also the first dependency listed below.
            this.AppRelativeVirtualPath = "~/Book/Info/BookOpeList.aspx";
            if ((global::ASP.book_info_bookopelist_aspx.@__initialized == false)) {
                // ReadStringResource loads the page's resource once; each instance later reads
                // from this shared copy.
                global::ASP.book_info_bookopelist_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies = new string [2];
                dependencies[0] = "~/Book/Info/BookOpeList.aspx";
                dependencies[1] = "~/Book/Info/BookOpeList.aspx.cs";
                global::ASP.book_info_bookopelist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.book_info_bookopelist_aspx.@__initialized = true;
            }
            // Runs on every construction, not only the first; ScriptTimeout is in seconds.
            this.Server.ScriptTimeout = 30000000;
        }

        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is a fixed literal child of the title element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // Relative to this page's folder, two levels up to the Css folder.
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }

        /// <summary>
        /// The title is added before the stylesheet link, so it renders first inside the head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }

        /// <summary>
        /// Footer style: small right-aligned text on the same light blue as the alternating rows.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.@XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Right;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
        }

        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
        }

        /// <summary>
        /// Header row style: bold white text on a darker blue.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(51, 127, 178);
        }

        /// <summary>
        /// Pager row style, used because paging is on: small centered text on the light row blue.
        /// </summary>
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.@XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
        }

        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Left;
        }

        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Left;
        }

        /// <summary>
        /// First column. Its cell holds the raw UserSid until GridView1_RowDataBound reads Cells[0]
        /// and replaces it with the employee name; moving this column changes which cell that
        /// handler converts.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "UserSid";
            @__ctrl.HeaderText = "借阅人";
            this.@__BuildControl__control11(@__ctrl.HeaderStyle);
            this.@__BuildControl__control12(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Left;
            // The book column's header cells get a fixed 25-pixel height, one pixel more than its
            // item cells.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }

        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Second column, read as Cells[1] by the row handler, which turns the BookSid number into
        /// a book name.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "BookSid";
            @__ctrl.HeaderText = "书名";
            this.@__BuildControl__control14(@__ctrl.HeaderStyle);
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        /// <summary>
        /// Shown as the data value formats by default; no DataFormatString is set.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "LendDate";
            @__ctrl.HeaderText = "借阅日期";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        /// <summary>
        /// Same pattern as the lend date column, bound to BackDate.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "BackDate";
            @__ctrl.HeaderText = "归还日期";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        /// <summary>
        /// Fifth and last bound column, centered, with no header style of its own.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Content";
            @__ctrl.HeaderText = "备注";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Two static pieces with one bound slot after the first: output is piece 0, then the Sid,
        /// then piece 1. For Sid 42 it renders a link to BookBack.aspx?Sid=42.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control24() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BookBack.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">归还</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control24);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when each row's template binds; Eval reads Sid from that row's current data item.
        /// </summary>
        public void @__DataBind__control24(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Formatted with the current culture before being placed in the link.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Called once per row to fill that row's cell container with the return link literal.
        /// </summary>
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        private void @__BuildControl__control26(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        /// <summary>
        /// Sixth column; its template, built per row through control23, holds the return link,
        /// centered in both header and item cells.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // Only an instantiate method is given and the extract method is null, so this template
            // shows data but hands nothing back on two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control23), null);
            @__ctrl.HeaderText = "归还";
            this.@__BuildControl__control25(@__ctrl.ItemStyle);
            this.@__BuildControl__control26(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Same two-piece layout as the return link, but leading to BookOpeView.aspx with the row's
        /// Sid.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control29() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BookOpeView.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">查看</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control29);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the view link's slot with the current row's Sid.
        /// </summary>
        public void @__DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Places the view link literal into each row's cell container.
        /// </summary>
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        /// <summary>
        /// Seventh column; its template builds the view link for each row.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28), null);
            @__ctrl.HeaderText = "查看";
            this.@__BuildControl__control30(@__ctrl.ItemStyle);
            this.@__BuildControl__control31(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Links back to this same page with the row's Sid. The inline confirm returns false when
        /// the user cancels, which stops navigation; when followed, Page_Load sees a non-postback
        /// request with Sid and deletes that record before rebinding.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control34() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"BookOpeList.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\" onclick=\"return confirm(\'确定要删除?\');\">删除</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control34);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the delete link's slot with the current row's Sid.
        /// </summary>
        public void @__DataBind__control34(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Places the delete link literal into each row's cell container.
        /// </summary>
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control34();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control35(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }

        /// <summary>
        /// Eighth and last column, holding the delete link.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), null);
            @__ctrl.HeaderText = "删除";
            this.@__BuildControl__control35(@__ctrl.ItemStyle);
            this.@__BuildControl__control36(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order. The row handler addresses cells by index, so the two
        /// bound id columns must stay at positions 0 and 1.
        /// </summary>
        private void @__BuildControl__control9(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl8);
        }

        /// <summary>
        /// Creates GridView1 and sets it up before it joins the form. With AllowPaging and PageSize
        /// 12, BindCat's table is split into pages: 30 rows give pages of 12, 12 and 6.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // Assigned before any setup so the base page's methods that use GridView1 see this
            // instance.
            this.GridView1 = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 12;
            // Only the eight columns added below appear; table columns without a field here are
            // not shown.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(147, 190, 226);
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.@None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellPadding = 0;
            this.@__BuildControl__control5(@__ctrl.FooterStyle);
            this.@__BuildControl__control6(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            this.@__BuildControl__control8(@__ctrl.PagerStyle);
            this.@__BuildControl__control9(@__ctrl.Columns);
            // Paging goes to the base page's handler, which sets the new page index and then
            // fetches the data again through BindCat.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            // Each data row passes through the base page's handler, which turns ids into names.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with GridView1 as its only parsed child.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Kept in the form1 field for base page access.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.GridView @__ctrl1 = this.@__BuildControlGridView1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // With a render delegate set, the form writes its output only through __Renderform1,
            // which must render the grid itself.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes 626 bytes from the start of the shared string resource, the markup that comes
            // before the count.
            this.WriteUTF8ResourceString(@__w, 0, 626, false);
            
 // Value set by BindCat earlier in this request: the total rows fetched. If BindCat did not run,
 // it is the field's default, zero.
 @__w.Write(this.RecordCount);
            
            @__w.Write("条记录\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td>\r\n    ");
            // Controls[0] is GridView1, the only child parsed into the form; adding a control
            // ahead of it would change what renders here.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td style=\"height: 10px\"></td>\r\n    </tr>\r\n    <tr>\r\n    </table>\r\n    ");
            
        }
        
        /// <summary>
        /// Children are added in output order: doctype and html opening, head, body opening, form,
        /// closing tags.
        /// </summary>
        private void @__BuildControlTree(global::ASP.book_info_bookopelist_aspx @__ctrl) {
            // Culture is set before any control is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w" +
                    "3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org" +
                    "/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the resource pointer must be set before the tree renders from it, the
        /// tree is built on this instance, then dependencies are attached and request validation is
        /// enabled.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.book_info_bookopelist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.book_info_bookopelist_aspx.@__fileDependencies);
            // Marks form, query string and cookie values for validation when read, so Page_Load's
            // Request["Sid"] access goes through it.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed value returned for this page type; the framework uses it for view state checks.
        /// </summary>
        public override int GetTypeHashCode() {
            return -816875136;
        }
        
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // No added behavior; the base page runs the full page life cycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_bookopelist_aspx_943b7748 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_bookopelist_aspx_943b7748 {
        
        /// <summary>
        /// Private, so no instance can be made from outside; the class serves through its static
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_bookopelist_aspx_943b7748() {
        }
        
        /// <summary>
        /// Create_ASP_book_info_bookopelist_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_book_info_bookopelist_aspx() {
            // A new page object for each call.
            return new global::ASP.book_info_bookopelist_aspx();
        }
    }
}
#pragma warning restore 1591
