/*
 * Builds the control tree of the file-list page: a head with a title and a stylesheet link, then a
 * form holding a ScriptManager, a conditional UpdatePanel and an add button. The UpdatePanel holds
 * the directory TreeView, the hidden txDirectory TextBox and a paged GridView. On each request
 * FrameworkInitialize points the page at the shared string resource, builds the tree, registers
 * file dependencies and turns on request validation. Each builder creates one control, stores it
 * in the matching protected field of DeskTop_Files_FileList, sets its properties, wires events to
 * handlers there and returns it to its parent, which adds it with AddParsedSubObject in markup
 * order. The static fields are filled by the first constructor call and shared by every later
 * instance, and grid rows come from three template columns that bind FilePath, Title and Sid from
 * each data item.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// desktop_files_filelist_aspx
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_files_filelist_aspx : global::DeskTop_Files_FileList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the constructor has filled __stringResource and __fileDependencies, so
        /// later instances skip that block and reuse the shared values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once through ReadStringResource.
        /// FrameworkInitialize passes it to SetStringResourcePointer so that
        /// CreateResourceBasedLiteralControl can take literal markup slices from it by offset and
        /// size.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the two dependency paths, the markup file and its code file. It is built
        /// once and added to each new instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The virtual path is set on every instance. The shared statics are filled only while
        /// __initialized is false, which is normally just on the first construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_files_filelist_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/DeskTop/Files/FileList.aspx";
            // Reads the string resource and wraps the dependency list only on the first pass;
            // later instances point at the same objects.
            if ((global::ASP.desktop_files_filelist_aspx.@__initialized == false)) {
                global::ASP.desktop_files_filelist_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two dependencies are listed, so the array is sized 2 and filled at
                // indexes 0 and 1.
                dependencies = new string[2];
                dependencies[0] = "~/DeskTop/Files/FileList.aspx";
                dependencies[1] = "~/DeskTop/Files/FileList.aspx.cs";
                global::ASP.desktop_files_filelist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are assigned, so an instance that sees
                // true also sees both values already in place.
                global::ASP.desktop_files_filelist_aspx.@__initialized = true;
            }
            // Assigned on every construction, outside the first-pass block, so each request gets
            // the value whether or not the statics were already initialized.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the page title element and gives it a single literal child holding the title
        /// text. Only control2 calls it, and it adds the result to the head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            #line 1 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            
            #line hidden

            // IParserAccessor lets a builder add child controls the same way the parser does for
            // nested markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 6 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link. The Href climbs two folders from this page's folder, and
        /// rel and type are written as plain attributes through IAttributeAccessor.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            
            #line 1 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line default
            
            #line hidden

            
            #line 7 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The relative Href resolves against the page's own folder, two levels under the site
            // root.
            @__ctrl.Href = "../../Css/css.css";
            
            #line default
            
            #line hidden
            
            #line 7 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            
            #line hidden
            
            #line 7 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head element with id "head" and adds the title first and the link second,
        /// which is the order they render in.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            #line 1 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            
            #line hidden

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();

            
            #line default
            
            #line hidden
            
            #line 5 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 6 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();

            
            #line default
            
            #line hidden
            
            #line 6 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ScriptManager and stores it in ScriptManager1. The form adds it before the
        /// UpdatePanel, and an UpdatePanel needs a ScriptManager on the page to work.
        /// </summary>
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            
            #line 40 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line default
            
            #line hidden
            
            #line 40 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 40 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Style applied to the tree node currently selected: a light grey background, with all
        /// three RGB channels at 221.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(221)), ((int)(221)), ((int)(221)));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Creates the directory tree. BindTree in the code file fills its nodes, and a node
        /// selection posts back to TreeView1_SelectedNodeChanged.
        /// </summary>
        private global::System.Web.UI.WebControls.TreeView @__BuildControlTreeView1() {
            global::System.Web.UI.WebControls.TreeView @__ctrl;
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.TreeView();
            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Assigns the protected field so the code file's BindTree and SelectedNodeChanged
            // handler can reach this instance.
            this.TreeView1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The stylesheet skin is applied before ID and the other properties are set, so the
            // values assigned below win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(base.Page);
            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "TreeView1";
            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // ShowLines draws connector lines between parent and child directory nodes. Width 100
            // percent fills the containing cell.
            @__ctrl.ShowLines = true;
            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            
            #line hidden

            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Styles the tree's existing SelectedNodeStyle object in place rather than replacing
            // it.
            this.@__BuildControl__control6(@__ctrl.SelectedNodeStyle);

            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Selecting a node copies its value into txDirectory and rebinds the grid to that
            // directory.
            @__ctrl.SelectedNodeChanged += new System.EventHandler(this.TreeView1_SelectedNodeChanged);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the TextBox that holds the selected directory's Sid. Visible is false, so it is
        /// not rendered, but its Text is kept in view state across postbacks, and bnAdd_Click and
        /// BindFiles read it there.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxDirectory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.txDirectory = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ApplyStyleSheetSkin(base.Page);
            
            #line default
            
            #line hidden
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "txDirectory";
            
            #line default
            
            #line hidden
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Because the control is invisible, the user cannot type into it. Only
            // TreeView1_SelectedNodeChanged sets its Text.
            @__ctrl.Visible = false;
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid footer style: extra-small font, right alignment and a light blue background with
        /// RGB 232, 244 and 255.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 63 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            
            #line default
            
            #line hidden
            
            #line 63 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            
            #line default
            
            #line hidden
            
            #line 63 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(232)), ((int)(244)), ((int)(255)));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Alternating rows use the same light blue as the footer and pager, so every second data
        /// row is shaded.
        /// </summary>
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 64 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(232)), ((int)(244)), ((int)(255)));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Grid header style: CSS class px12, with bold white text on a darker blue background (RGB
        /// 51, 127, 178).
        /// </summary>
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 65 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.CssClass = "px12";
            
            #line default
            
            #line hidden
            
            #line 65 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 65 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            
            #line default
            
            #line hidden
            
            #line 65 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(51)), ((int)(127)), ((int)(178)));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Pager style: extra-small font, centred, on the same light blue background.
        /// </summary>
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 68 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            
            #line default
            
            #line hidden
            
            #line 68 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            
            #line hidden
            
            #line 68 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(232)), ((int)(244)), ((int)(255)));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the literal for the file link cell. Its three static strings and two bound
        /// strings interleave as static0, bound0, static1, bound1, static2. For example, FilePath
        /// "Upload/a.doc" and Title "Report" give &lt;a href="../../Upload/a.doc"
        /// target="_blank"&gt;Report&lt;/a&gt;.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            
            #line default
            
            #line hidden
            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden

            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The href starts two folders up, so a stored FilePath is treated as relative to the
            // site root.
            @__ctrl.SetStaticString(0, "\r\n                                                <a href=\"../../");
            
            #line default
            
            #line hidden
            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetStaticString(1, "\" target=\"_blank\">");
            
            #line default
            
            #line hidden
            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetStaticString(2, "</a>\r\n                                            ");
            
            #line default
            
            #line hidden

            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The two bound slots are filled only when the row is data-bound, through this
            // DataBinding handler.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each grid row as it is bound. Eval reads the named field from the data
        /// item being bound, and Convert.ToString turns null or DBNull into an empty string, so a
        /// missing value leaves an empty href or link text.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The binding container is the grid row that holds this literal.
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            
            #line hidden
            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The bound values are HTML-encoded before they go into the markup.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("FilePath"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            
            #line hidden
            
            #line 78 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Title fills slot 1, between the closing quote-and-bracket of the anchor tag and its
            // closing </a>.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Template instantiation callback for the file link column. The grid calls it for each
        /// row's cell, so every row gets its own literal and its own DataBinding subscription.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 77 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();

            
            #line default
            
            #line hidden
            
            #line 77 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Header cell style for the file link column: left-aligned and 24 pixels high.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 82 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            
            #line hidden
            
            #line 82 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Item cell style for the same column, matching the header so the text lines up.
        /// </summary>
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 83 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            
            #line hidden
            
            #line 83 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the first grid column. Passing null as the extract method means the template
        /// gives no two-way bound values back to the grid.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control12() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 73 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            
            #line hidden

            
            #line 76 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13), null);

            
            #line default
            
            #line hidden
            
            #line 85 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Header text for the file column. The header style and the item style below are then
            // applied in place on the field's existing style objects.
            @__ctrl.HeaderText = "文件名称(点击下载)";
            
            #line default
            
            #line hidden

            
            #line 87 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control15(@__ctrl.HeaderStyle);

            
            #line default
            
            #line hidden

            
            #line 86 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control16(@__ctrl.ItemStyle);

            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit-link literal with two static strings and one bound string. For example,
        /// Sid 42 gives &lt;a href="FilePub.aspx?Sid=42"&gt; followed by the link text.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control19() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line default
            
            #line hidden
            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden

            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetStaticString(0, "\r\n                                                <a href=\"FilePub.aspx?Sid=");
            
            #line default
            
            #line hidden
            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetStaticString(1, "\">修改</a>\r\n                                            ");
            
            #line default
            
            #line hidden

            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control19);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's Sid into the edit link's query string. A null or DBNull Sid becomes an
        /// empty string, which leaves "Sid=" with no value.
        /// </summary>
        public void @__DataBind__control19(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            
            #line hidden
            
            #line 95 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Template callback for the edit column. It adds one new edit-link literal to each row's
        /// cell.
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 94 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control19();

            
            #line default
            
            #line hidden
            
            #line 94 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Centres the edit link in its cell.
        /// </summary>
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 99 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the second grid column. It holds a per-row link to FilePub.aspx carrying that
        /// row's Sid.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control17() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 90 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            
            #line hidden

            
            #line 93 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18), null);

            
            #line default
            
            #line hidden
            
            #line 102 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Header text of the edit column. Only the item style is customised here, so the
            // header uses the grid's HeaderStyle.
            @__ctrl.HeaderText = "修改";
            
            #line default
            
            #line hidden

            
            #line 104 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control20(@__ctrl.ItemStyle);

            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the delete link. It points back to this page with ope=del and the row's Sid, and
        /// Page_Load handles that request. The onclick handler returns the result of confirm(), so
        /// choosing cancel stops the navigation.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control23() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line default
            
            #line hidden
            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden

            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetStaticString(0, "\r\n                                                <a href=\"FileList.aspx?ope=del&Sid=");
            
            #line default
            
            #line hidden
            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The quotes around the confirm text are escaped so they end inside the onclick
            // attribute value.
            @__ctrl.SetStaticString(1, "\" onclick=\"return confirm(\'确定要删除该文件?\');\">\r\n                                                    删除</a>\r\n                                            ");
            
            #line default
            
            #line hidden

            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control23);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's Sid into the delete link's query string, formatted with the current
        /// culture.
        /// </summary>
        public void @__DataBind__control23(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            
            #line hidden
            
            #line 112 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Template callback for the delete column. It adds one new delete-link literal to each
        /// row's cell.
        /// </summary>
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 111 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control23();

            
            #line default
            
            #line hidden
            
            #line 111 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Centres the delete link in its cell.
        /// </summary>
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 117 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the third grid column, which holds the per-row delete link.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control21() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            #line 107 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line default
            
            #line hidden

            
            #line 110 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);

            
            #line default
            
            #line hidden
            
            #line 120 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.HeaderText = "删除";
            
            #line default
            
            #line hidden

            
            #line 122 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control24(@__ctrl.ItemStyle);

            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three template columns in display order: file link, edit, delete. Changing the
        /// order of the Add calls reorders the grid columns.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 72 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control12();

            
            #line default
            
            #line hidden
            
            #line 72 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden

            
            #line 89 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control17();

            
            #line default
            
            #line hidden
            
            #line 89 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            
            #line hidden

            
            #line 106 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control21();

            
            #line default
            
            #line hidden
            
            #line 106 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the file grid. BindFiles gives it a DataTable, and only the three declared
        /// columns appear because AutoGenerateColumns is false.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ApplyStyleSheetSkin(base.Page);
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // With paging on and a DataTable as the source, the grid relies on the
            // PageIndexChanging handler wired below to change pages and rebind.
            @__ctrl.AllowPaging = true;
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(147)), ((int)(190)), ((int)(226)));
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            
            #line hidden

            
            #line 58 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The footer, alternating row, header and pager styles are set in place on the grid's
            // own style objects.
            this.@__BuildControl__control7(@__ctrl.FooterStyle);

            
            #line default
            
            #line hidden

            
            #line 59 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control8(@__ctrl.AlternatingRowStyle);

            
            #line default
            
            #line hidden

            
            #line 60 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control9(@__ctrl.HeaderStyle);

            
            #line default
            
            #line hidden

            
            #line 67 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.@__BuildControl__control10(@__ctrl.PagerStyle);

            
            #line default
            
            #line hidden

            
            #line 71 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Fills the grid's Columns collection with the three template fields.
            this.@__BuildControl__control11(@__ctrl.Columns);

            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The paging handler sets PageIndex from the event and rebinds with BindFiles.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the UpdatePanel. It lays down a resource slice, the tree, a
        /// whitespace literal, the hidden TextBox, a second resource slice, the grid, and a closing
        /// literal for the surrounding table cells.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 43 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Takes the first 325 characters of the string resource, offset 0 and size 325.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 325, true));
            
            #line default
            
            #line hidden

            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.WebControls.TreeView @__ctrl1 = this.@__BuildControlTreeView1();

            
            #line default
            
            #line hidden
            
            #line 46 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 48 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            
            #line hidden

            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltxDirectory();

            
            #line default
            
            #line hidden
            
            #line 47 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line hidden

            
            #line 49 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The next slice starts at offset 325, where the previous one ended, and runs 390
            // characters to offset 715, where the form's slice begins.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(325, 390, true));
            
            #line default
            
            #line hidden

            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlGridView1();

            
            #line default
            
            #line hidden
            
            #line 56 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            
            #line hidden

            
            #line 124 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Closes the table markup opened by the resource slices around the tree and the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n                "));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Creates the UpdatePanel. UpdateMode is Conditional, so on a partial postback it
        /// refreshes only when a control inside it triggers the postback or Update is called; tree
        /// selection and grid paging both happen inside it.
        /// </summary>
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            
            #line 42 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            
            #line hidden
            
            #line 44 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The panel field is assigned before its template is set. TreeView1, txDirectory and
            // GridView1 are assigned only when the template runs control5.
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            
            #line hidden

            
            #line 42 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The template is stored as a builder and is not run here. The panel creates its
            // contents from it later.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            
            #line default
            
            #line hidden
            
            #line 42 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            
            #line hidden
            
            #line 42 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Conditional mode keeps other panels' partial postbacks from re-rendering this panel.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button for adding a new file. It sits in the form outside the UpdatePanel,
        /// so its click causes a full postback to bnAdd_Click.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbnAdd() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line default
            
            #line hidden
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.bnAdd = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ApplyStyleSheetSkin(base.Page);
            
            #line default
            
            #line hidden
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "bnAdd";
            
            #line default
            
            #line hidden
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.CssClass = "BnCss";
            
            #line default
            
            #line hidden
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Text = "上传新文件";
            
            #line default
            
            #line hidden
            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.Click += new System.EventHandler(this.bnAdd_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the form and adds its children in markup order: a resource slice, the
        /// ScriptManager, whitespace, the UpdatePanel, an opening table literal, the add button and
        /// a closing literal.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 37 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            
            #line hidden
            
            #line 37 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            this.form1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 37 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 38 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // The last resource slice starts at offset 715 and is 570 characters long. The false
            // argument means the slice is not treated as ASCII-only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(715, 570, false));
            
            #line default
            
            #line hidden

            
            #line 40 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            // The ScriptManager is added before the UpdatePanel, so it comes earlier in the form's
            // child list.
            global::System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();

            
            #line default
            
            #line hidden
            
            #line 40 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 41 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("      \r\n        "));
            
            #line default
            
            #line hidden

            
            #line 42 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel1();

            
            #line default
            
            #line hidden
            
            #line 42 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line hidden

            
            #line 124 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            // Opens a centred table at 60 percent width that holds only the add button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n        <table width=60% cellpadding=\"0\" cellspacing=0 border=0 align=\"center\">\r\n        <tr>\r\n        <td align=\"center\" height=24>\r\n        "));
            
            #line default
            
            #line hidden

            
            #line 132 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbnAdd();

            
            #line default
            
            #line hidden
            
            #line 132 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            
            #line hidden

            
            #line 133 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        </tr>\r\n        </table>\r\n    "));
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page root. InitializeCulture runs first, then come the opening html literal,
        /// the head, the body opening, the form and the closing body and html literals.
        /// </summary>
        private void @__BuildControlTree(desktop_files_filelist_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            
            #line default
            
            #line hidden

            
            #line 4 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();

            
            #line default
            
            #line hidden
            
            #line 4 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 7 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            #line default
            
            #line hidden

            
            #line 37 "N:\DallaVan\DeskTop\Files\FileList.aspx"

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();

            
            #line default
            
            #line hidden
            
            #line 37 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 135 "N:\DallaVan\DeskTop\Files\FileList.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Runs during page construction. The string resource pointer is set before the tree is
        /// built, because the resource-based literals in the builders read from it.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.desktop_files_filelist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Adds the shared dependency list built by the first constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.desktop_files_filelist_aspx.@__fileDependencies);
            // Marks the request's form, query string and cookie values for validation, so reads
            // such as Request["ope"] in Page_Load are checked when they happen.
            base.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance of this page type; ASP.NET uses it in
        /// view state validation.
        /// </summary>
        public override int GetTypeHashCode() {
            return -147128798;
        }
        
        /// <summary>
        /// Passes the request straight to the Page implementation, so the page acts as its own
        /// IHttpHandler.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
