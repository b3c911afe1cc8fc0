/*
 * Builds and renders the application list page: a head with a title and a stylesheet link, and a
 * form that holds a paged GridView of applications followed by trailing markup. The constructor
 * fills three static fields once per page type. FrameworkInitialize then uses them to point the
 * page at its string resource and register file dependencies before it builds the control tree.
 * The grid gets nine columns in a fixed order, and the RowDataBound handler in Car_Info_ApplyList
 * relies on that order when it rewrites cells by index. Two template columns emit links that carry
 * each row's Sid: one goes to a view page, and the other comes back to this page, where Page_Load
 * deletes that row.
 */
using System;
namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class car_info_applylist_aspx : global::Car_Info_ApplyList, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has loaded the shared string resource and
        /// dependencies; because it is static, later instances of this page type skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance of the page; FrameworkInitialize installs it
        /// and __Renderform1 reads from it through WriteUTF8ResourceString.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the page and code-behind paths, computed once and added to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The app-relative path is set on every instance, but the resource and dependencies are
        /// loaded only while __initialized is false; the flag is set last, after both static fields
        /// are filled.
        /// </summary>
        public car_info_applylist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Car/Info/ApplyList.aspx";
            if ((global::ASP.car_info_applylist_aspx.@__initialized == false)) {
                global::ASP.car_info_applylist_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Car/Info/ApplyList.aspx";
                dependencies[1] = "~/Car/Info/ApplyList.aspx.cs";
                global::ASP.car_info_applylist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.car_info_applylist_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so requests for this page get a very long
            // execution limit.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Title element whose only child is a literal text node.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link two folders above the page, resolved relative to the page's location.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", @"stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", @"text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// The title is added before the stylesheet link, so they render in that order; assigning
        /// Head1 lets the code-behind reach the head.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for the grid: extra-small font, right aligned, same background as the
        /// alternating rows and the pager.
        /// </summary>
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(232)), ((int)(244)), ((int)(255)));
        }
        
        /// <summary>
        /// Alternating row background; the footer and pager use the same colour.
        /// </summary>
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(232)), ((int)(244)), ((int)(255)));
        }
        
        /// <summary>
        /// Header row style: bold white text on a darker background, applied grid-wide.
        /// </summary>
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(51)), ((int)(127)), ((int)(178)));
        }
        
        /// <summary>
        /// Pager row style: centred so the page-number links sit in the middle of the grid, with
        /// extra-small font.
        /// </summary>
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(232)), ((int)(244)), ((int)(255)));
        }
        
        /// <summary>
        /// Header style used only by the CarSid column; the other columns set item alignment and
        /// leave their headers to the grid-wide header style.
        /// </summary>
        private void @__BuildControl__control10(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(((double)(25)), global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(((double)(24)), global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Column index 0, bound to CarSid; RowDataBound reads this cell as an integer and replaces
        /// it with a car name, so the column must stay first.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"CarSid";
            @__ctrl.HeaderText = @"车辆名称";
            this.@__BuildControl__control10(@__ctrl.HeaderStyle);
            this.@__BuildControl__control11(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column index 1, bound to UserSid; RowDataBound treats its text as semicolon-separated
        /// ids and replaces it with names.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"UserSid";
            @__ctrl.HeaderText = @"申请人";
            this.@__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column index 2, bound to ApproveSid; RowDataBound parses it as an integer and replaces
        /// it with an employee name.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"ApproveSid";
            @__ctrl.HeaderText = @"审批人";
            this.@__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Columns 3 to 5 (Aim, FromTime, ToTime) are shown as bound; RowDataBound does not rewrite
        /// them.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"Aim";
            @__ctrl.HeaderText = @"目的地";
            this.@__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"FromTime";
            @__ctrl.HeaderText = @"开始时间";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"ToTime";
            @__ctrl.HeaderText = @"结束时间";
            this.@__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column index 6, bound to IsValid; RowDataBound replaces the text "1" with one status
        /// label and any other value with the other label.
        /// </summary>
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = @"IsValid";
            @__ctrl.HeaderText = @"状态";
            this.@__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two static parts and one bound slot, rendered as static 0, then bound 0,
        /// then static 1; a row whose Sid is 42 yields a link to ApplyView.aspx?Sid=42.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control26() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                <a href=""ApplyView.aspx?Sid=");
            @__ctrl.SetStaticString(1, @""">查看</a>
                ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when each row's literal is data-bound; Eval resolves Sid against that row's data
        /// item and converts it to text with the current culture.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            global::System.Web.UI.IDataItemContainer BindingContainer;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("Sid"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template callback: adds a new link literal to each row's container, so every row gets
        /// its own control and its own binding.
        /// </summary>
        private void @__BuildControl__control25(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl2 = this.@__BuildControl__control26();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        private void @__BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column index 7, the view-link column, centred in both header and cells;
        /// __BuildControl__control25 builds its content separately for each row.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control24() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25), null);
            @__ctrl.HeaderText = @"查看";
            this.@__BuildControl__control27(@__ctrl.ItemStyle);
            this.@__BuildControl__control28(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete link that points back to this page with the row's Sid; confirm returns false when
        /// the user cancels, which stops the navigation. Following the link makes Page_Load take
        /// its delete path on a non-postback request.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control31() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, @"
                <a href=""ApplyList.aspx?Sid=");
            @__ctrl.SetStaticString(1, @""" onclick=""return confirm('确定要删除?');"">删除</a>
                ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the delete link's Sid slot the same way the view link's slot is filled.
        /// </summary>
        public void @__DataBind__control31(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            global::System.Web.UI.IDataItemContainer BindingContainer;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("Sid"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        private void @__BuildControl__control30(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl2 = this.@__BuildControl__control31();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Column index 8, the last one, holds the delete link and is centred in both header and
        /// cells.
        /// </summary>
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control29() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30), null);
            @__ctrl.HeaderText = @"删除";
            this.@__BuildControl__control32(@__ctrl.ItemStyle);
            this.@__BuildControl__control33(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine columns in display order; the cell indexes 0, 1, 2 and 6 used in
        /// RowDataBound depend on this order, so inserting or moving a column shifts them.
        /// </summary>
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            global::System.Web.UI.WebControls.BoundField @__ctrl3;
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            global::System.Web.UI.WebControls.BoundField @__ctrl6;
            global::System.Web.UI.WebControls.BoundField @__ctrl7;
            global::System.Web.UI.WebControls.BoundField @__ctrl8;
            global::System.Web.UI.WebControls.TemplateField @__ctrl9;
            global::System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl2 = this.@__BuildControl__control9();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control12();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control14();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control16();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control18();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control20();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control22();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control24();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control29();
            ((global::System.Collections.IList)(@__ctrl)).Add(@__ctrl10);
        }
        
        /// <summary>
        /// Grid with explicit columns and 12 rows per page; the skin is applied first, so the style
        /// values set below take precedence over it.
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
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(147)), ((int)(190)), ((int)(226)));
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(((double)(1)), global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(((double)(100)), global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CellPadding = 0;
            this.@__BuildControl__control4(@__ctrl.FooterStyle);
            this.@__BuildControl__control5(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control6(@__ctrl.HeaderStyle);
            this.@__BuildControl__control7(@__ctrl.PagerStyle);
            this.@__BuildControl__control8(@__ctrl.Columns);
            // Because the grid is paged and gets its data through DataSource, a PageIndexChanging
            // handler is required; GridView raises an exception when this event goes unhandled.
            @__ctrl.PageIndexChanging += new global::System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing markup after the grid: the static text opens an HTML comment that holds markup
        /// for an edit column, closes the comment, then ends the table row and the table. The
        /// control sits outside the grid, so binding the grid alone does not raise its DataBinding
        /// event.
        /// </summary>
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control34() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.SetStaticString(0, @"
    <!--
                                <asp:TemplateField HeaderText=""修改"">
                                    <ItemTemplate>
                <a href=""Apply.aspx?Sid=");
            @__ctrl.SetStaticString(1, @""">修改</a>
                </ItemTemplate>
                    <ItemStyle HorizontalAlign=""Center"" />
                    <HeaderStyle HorizontalAlign=""Center"" />
                                </asp:TemplateField>
     -->
    </td>
    </tr>
    <tr>
    <td style=""height: 10px""></td>
    </tr>
    <tr>
    </table>
    ");
            @__ctrl.DataBinding += new global::System.EventHandler(this.@__DataBind__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// If this handler runs, it casts the binding container to the Page and evaluates Sid at
        /// page level.
        /// </summary>
        public void @__DataBind__control34(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            global::System.Web.UI.Page Container;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.Page)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("Sid"), global::System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The form has two parsed children, the grid at index 0 and the trailing literal at index
        /// 1; __Renderform1 renders them by these indexes, so the order in which they are added
        /// must not change.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            global::System.Web.UI.IParserAccessor @__parser;
            global::System.Web.UI.DataBoundLiteralControl @__ctrl3;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces the form's normal child rendering with __Renderform1, so static markup and
            // RecordCount can be interleaved with the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes 626 bytes of the string resource starting at offset 0, which is the markup before
        /// the count. It then writes RecordCount as BindCat left it, closes that row, and renders
        /// the grid followed by the trailing literal.
        /// </summary>
        private void @__Renderform1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 626, false);
            @__w.Write(this.RecordCount);
            @__w.Write("条记录\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td>\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
        }
        
        /// <summary>
        /// Culture is initialized before any control is created; the doctype, head, body opening,
        /// form and closing tags are then added in document order, which is also the order they
        /// render in.
        /// </summary>
        private void @__BuildControlTree(global::ASP.car_info_applylist_aspx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            global::System.Web.UI.IParserAccessor @__parser;
            @__ctrl.InitializeCulture();
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            @__ctrl2 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The string resource pointer must be set before the tree is built and rendered; the
        /// dependencies are added afterwards, and then request validation is turned on for this
        /// request's input.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.car_info_applylist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.car_info_applylist_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Constant value returned for every instance of this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return -593607589;
        }
        
        /// <summary>
        /// Hands the request to the base Page processing, which runs the lifecycle including
        /// FrameworkInitialize, OnInit and Page_Load.
        /// </summary>
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System;
    
    /// <summary>
    /// The private constructor prevents instances of this class; Create_ASP_car_info_applylist_aspx
    /// returns a new page on each call and keeps no state.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_applylist_aspx_434b1bee
    {
        private FastObjectFactory_app_web_applylist_aspx_434b1bee()
        {
        }
        private static object Create_ASP_car_info_applylist_aspx()
        {
            return new ASP.car_info_applylist_aspx();
        }
    }
}
