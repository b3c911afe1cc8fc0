/*
 * Builds and renders the page that lists tasks waiting to be claimed, on top of the
 * Task_MyTask_TaskListL code-behind whose fields it fills and whose handlers it attaches.
 * FrameworkInitialize points the page at a shared string resource and then __BuildControlTree
 * assembles the head and a form holding the title textbox, the query button and a paged GridView
 * whose six columns come from small helper builders. The form does not render its children in the
 * default way: __Renderform1 interleaves static markup with those three children by index and
 * writes the date inputs and record count from code-behind fields. The static string resource and
 * file dependency list are filled by the first constructed instance and reused by every later one.
 * The __ASP factory class just returns a new page instance.
 */
namespace ASP {
    #pragma warning disable 1591

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    
    public class task_mytask_tasklistl_aspx : global::Task_MyTask_TaskListL, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once a constructor has filled the two static fields below, so later
        /// instances skip reading the resource and wrapping the dependencies again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the value from ReadStringResource; FrameworkInitialize hands it to
        /// SetStringResourcePointer so __Renderform1 can write static markup straight from it by
        /// byte offset.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the .aspx and its .cs file, built once and added again to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        public task_mytask_tasklistl_aspx() {
            string[] dependencies;
            // Set on every instance before the one-time static setup, because each page object
            // needs its own virtual path.
            this.AppRelativeVirtualPath = "~/Task/MyTask/TaskListL.aspx";
            if ((global::ASP.task_mytask_tasklistl_aspx.@__initialized == false)) {
                global::ASP.task_mytask_tasklistl_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two dependencies are tracked: the markup file and the code-behind source
                // next to it.
                dependencies = new string[2];
                dependencies[0] = "~/Task/MyTask/TaskListL.aspx";
                dependencies[1] = "~/Task/MyTask/TaskListL.aspx.cs";
                global::ASP.task_mytask_tasklistl_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.task_mytask_tasklistl_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is assigned on every construction, not only the
            // first, so each request gets this timeout.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the title element, whose only child is the fixed text naming the list of tasks
        /// waiting to be claimed.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("待领取的任务"));
            return @__ctrl;
        }
        
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // The path climbs two levels from Task/MyTask to reach the site-wide stylesheet.
            @__ctrl.Href = "../../Css/css.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Assigns Head1 before setting its ID, then adds the title, the stylesheet link and the
        /// calendar.js script tag; the order of AddParsedSubObject calls is the order they appear
        /// in the rendered head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t<script language=\"javascript\" src=\"../../Js/calendar.js\" type=\"text/javasc" +
                        "ript\"></script>\r\n"));
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txTitle = @__ctrl;
            // The stylesheet skin is applied before the explicit settings, so the CssClass and
            // 200px width set here win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txTitle";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Button @__BuildControlbnQuery() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bnQuery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnQuery";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "查  询";
            // Clicking the button posts back and runs bnQuery_Click, which rebinds the grid using
            // the title box and the two posted date fields.
            @__ctrl.Click += new global::System.EventHandler(this.bnQuery_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: extra-small right-aligned text on the light background RGB(232, 244, 255),
        /// the same colour used for alternating rows and the pager.
        /// </summary>
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Header style: bold white text on the darker RGB(51, 127, 178) background, so the header
        /// stands out from the light rows.
        /// </summary>
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(127)))), ((int)(((byte)(178)))));
        }
        
        /// <summary>
        /// Pager style: centred extra-small text, so the page number links sit in the middle under
        /// the grid.
        /// </summary>
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
        }
        
        /// <summary>
        /// Gives cells of the title column a fixed 25px height; the header of that column gets the
        /// same height below.
        /// </summary>
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// First column shows the Title field; only this column sets row and header heights.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Title";
            @__ctrl.HeaderText = "任务主题";
            this.@__BuildControl__control10(@__ctrl.ItemStyle);
            this.@__BuildControl__control11(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows TypeSid as bound, but GridView1_RowDataBound replaces this cell (index 1) with the
        /// type name, so moving this column would break that lookup.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TypeSid";
            @__ctrl.HeaderText = "任务类型";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows PrioritySid, which GridView1_RowDataBound replaces in cell index 2 with the
        /// priority name.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PrioritySid";
            @__ctrl.HeaderText = "优先级";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "pubdate";
            @__ctrl.HeaderText = "创建时间";
            return @__ctrl;
        }
        
        /// <summary>
        /// Two static strings around one data-bound slot produce static0 + Sid + static1; for a row
        /// with Sid 42 the output is a link to TaskRead.aspx?Sid=42 labelled as the view link.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"TaskRead.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">查看</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the literal data-binds inside a grid row; Eval reads Sid from that row's data
        /// item and the current culture formats it into slot 0.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body: adds a fresh view-link literal into each row's cell container when the
        /// template is instantiated.
        /// </summary>
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control17();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// The template column for viewing; the null second argument means no two-way value
        /// extraction, so the template only displays.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control15() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16), null);
            @__ctrl.HeaderText = "查看";
            this.@__BuildControl__control18(@__ctrl.ItemStyle);
            this.@__BuildControl__control19(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the claim link back to this same page; with Sid 7 it points at
        /// TaskListL.aspx?Sid=7, and the confirm in onclick returns false when the user cancels,
        /// which stops the navigation.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control22() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"TaskListL.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\" onclick=\"return confirm(\'确实要领取该任务么?\');\">任务领取</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the view link: writes the row's Sid, formatted with the current culture,
        /// into the claim link's single slot.
        /// </summary>
        public void @__DataBind__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Adds one claim-link literal into each row's template container.
        /// </summary>
        private void @__BuildControl__control21(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control22();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Template column for claiming; item and header cells are both centred.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control20() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), null);
            @__ctrl.HeaderText = "任务领取";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            this.@__BuildControl__control24(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes column order as Title(0), TypeSid(1), PrioritySid(2), pubdate(3), view(4),
        /// claim(5); the cell indices in GridView1_RowDataBound depend on this order.
        /// </summary>
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundField @__ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Paged grid with explicit columns only; with DataSource set in code, GridView needs the
        /// PageIndexChanging handler attached below to change pages. With 30 rows and PageSize 12
        /// the pages hold 12, 12 and 6 rows.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 12;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(190)))), ((int)(((byte)(226)))));
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control4(@__ctrl.FooterStyle);
            this.@__BuildControl__control5(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control6(@__ctrl.HeaderStyle);
            this.@__BuildControl__control7(@__ctrl.PagerStyle);
            // Columns must be added before the row events are used; the whole column set comes
            // from the control8 builder.
            this.@__BuildControl__control8(@__ctrl.Columns);
            // RowDataBound turns type and priority ids into names for each data row.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added as txTitle, bnQuery, GridView1, giving them indices 0, 1 and 2 that
        /// __Renderform1 uses, so changing this order changes what the renderer draws in each spot.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbnQuery();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.GridView @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces the form's default child rendering with __Renderform1, which places the
            // children among hand-written markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the first 861 bytes of the string resource, then the title box, the two date
        /// inputs filled from FDate and TDate, the record count, the query button, closing table
        /// markup and the grid.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 861, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            // The input names txFDate and txTDate are the keys the code-behind reads from
            // Request.Form, so they must stay in step with it.
            @__w.Write("\r\n        &nbsp;&nbsp; 创建时间：<input id=\"txFDate\" name=\"txFDate\" class=\"TxCss\" t" +
                    "ype=\"text\" value=\"");
            // FDate holds a posted value, so it is attribute-encoded before being echoed into the
            // value attribute.
            @__w.Write(global::System.Web.HttpUtility.HtmlAttributeEncode(this.FDate));
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        " +
                    "&nbsp;\r\n        到&nbsp;\r\n        <input id=\"txTDate\" name=\"txTDate\" class=\"TxCss\" ty" +
                    "pe=\"text\" value=\"");
            @__w.Write(global::System.Web.HttpUtility.HtmlAttributeEncode(this.TDate));
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        " +
                    "&nbsp;\r\n        &nbsp;共");
            // RecordCount is read at render time, after BindTaskList has set it, and counts every
            // matching row rather than only those on the shown page.
            @__w.Write(this.RecordCount);
            @__w.Write("条记录&nbsp;&nbsp;\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td al" +
                    "ign=left>\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </table>" +
                    "\r\n    ");
        }
        
        /// <summary>
        /// Culture is initialized before any controls are built; the page tree is then doctype and
        /// html literal, head, body literal, form and the closing literal, in that order.
        /// </summary>
        private void @__BuildControlTree(global::ASP.task_mytask_tasklistl_aspx @__ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                        ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3" +
                        ".org/1999/xhtml\" >\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer must be set before the tree is built and rendered, since
        /// __Renderform1 reads from it; request validation is switched on last.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.task_mytask_tasklistl_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.task_mytask_tasklistl_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash identifying this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -901020490;
        }
        
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
    
    #pragma warning restore 1591
}

namespace __ASP {
    #pragma warning disable 1591
    
    /// <summary>
    /// Holds a private constructor and a static method that creates a new page instance.
    /// </summary>
    internal class FastObjectFactory_app_web_tasklistl_aspx_6bf52a4c {
        
        private FastObjectFactory_app_web_tasklistl_aspx_6bf52a4c() {
        }
        
        private static object Create_ASP_task_mytask_tasklistl_aspx() {
            return new global::ASP.task_mytask_tasklistl_aspx();
        }
    }
    #pragma warning restore 1591
}
