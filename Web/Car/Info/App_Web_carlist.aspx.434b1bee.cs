/*
 * Builds the server control tree for the car list page and wires it to the handlers in
 * Car_Info_CarList. The constructor fills static, type-wide state once: the string resource and
 * the file dependencies. FrameworkInitialize then uses that state. It points the page at the
 * resource, builds the tree, registers the dependencies and turns on request validation. The tree
 * is a head with a title and a stylesheet, then a form holding a type dropdown, a query button and
 * a paged GridView of eight columns. The form renders through __Renderform1, which places fixed
 * markup between those three controls by child index and prints RecordCount after the button.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// car_info_carlist_aspx 的类。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class car_info_carlist_aspx : global::Car_Info_CarList, System.Web.IHttpHandler {
        
        /// <summary>
        /// car_info_carlist_aspx 的默认构造函数。
        /// </summary>
        public car_info_carlist_aspx() {
            // The first instance reads the page's string resource and wraps its two source files
            // as dependencies into static fields. It then sets __initialized so later instances
            // skip this work and reuse the same values in FrameworkInitialize.
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Car/Info/CarList.aspx";
            if ((global::ASP.car_info_carlist_aspx.@__initialized == false)) {
                global::ASP.car_info_carlist_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/Car/Info/CarList.aspx";
                dependencies[1] = "~/Car/Info/CarList.aspx.cs";
                global::ASP.car_info_carlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.car_info_carlist_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Set by the first constructor call; it guards the one-time fill of the two static fields
        /// below, which later instances share.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle returned by ReadStringResource; FrameworkInitialize passes it to
        /// SetStringResourcePointer so that __Renderform1 can write byte ranges from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for CarList.aspx and CarList.aspx.cs, registered again on each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Builds the title element, whose only child is a literal holding the page title text.
        /// </summary>
        global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link; the href is relative to the page, so from Car/Info it climbs
        /// two folders to reach Css/css.css at the site root.
        /// </summary>
        global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head, stores it in the Head1 field before adding children, and appends the
        /// title, then the link, which is also their order in the output.
        /// </summary>
        System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl3 = this.__BuildControl__control2();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl4 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder item with value -1, which BindThings treats as no type filter, so a real
        /// type Sid of -1 could never be filtered on.
        /// </summary>
        global::System.Web.UI.WebControls.ListItem __BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择";
            return @__ctrl;
        }
        
        private void __BuildControl__control4(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// AppendDataBoundItems keeps the -1 item first when BindTypes binds the type table. Each
        /// further DataBind would append the types again, which is why BindTypes runs only on the
        /// first request.
        /// </summary>
        System.Web.UI.WebControls.DropDownList __BuildControldlType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dlType";
            @__ctrl.AppendDataBoundItems = true;
            this.__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Query button; its Click posts back to bnQuery_Click, which rebinds the grid with the Sid
        /// of the selected type.
        /// </summary>
        System.Web.UI.WebControls.Button __BuildControlbnQuery() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.bnQuery = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnQuery";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "查 询";
            @__ctrl.Click += new global::System.EventHandler(this.bnQuery_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: extra-small, right-aligned text on the same light-blue background the
        /// alternating rows use.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
        }
        
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
        }
        
        /// <summary>
        /// Header row style: bold white text on a darker blue background.
        /// </summary>
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(51, 127, 178);
        }
        
        /// <summary>
        /// Pager row style: extra-small, centered page links on the light-blue background.
        /// </summary>
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(232, 244, 255);
        }
        
        /// <summary>
        /// Header style for the name column only: left-aligned and 25 pixels tall, while its cells
        /// are 24 pixels.
        /// </summary>
        private void __BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
        }
        
        private void __BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
        }
        
        /// <summary>
        /// First column, showing Name. A BoundField reads the column of that name from each row of
        /// the bound DataTable, so a missing column fails at bind time.
        /// </summary>
        System.Web.UI.WebControls.BoundField __BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderText = "车辆名称";
            this.__BuildControl__control12(@__ctrl.HeaderStyle);
            this.__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// This column and the four after it (Xinghao, Jihao, BuyCost, BuyDate) only center their
        /// cells and keep the grid-wide header style.
        /// </summary>
        System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Num";
            @__ctrl.HeaderText = "车牌号";
            this.__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        System.Web.UI.WebControls.BoundField __BuildControl__control16() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Xinghao";
            @__ctrl.HeaderText = "厂牌型号";
            this.__BuildControl__control17(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        System.Web.UI.WebControls.BoundField __BuildControl__control18() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Jihao";
            @__ctrl.HeaderText = "发动机号";
            this.__BuildControl__control19(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        System.Web.UI.WebControls.BoundField __BuildControl__control20() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "BuyCost";
            @__ctrl.HeaderText = "购车费用";
            this.__BuildControl__control21(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        System.Web.UI.WebControls.BoundField __BuildControl__control22() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "BuyDate";
            @__ctrl.HeaderText = "购车日期";
            this.__BuildControl__control23(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit link: two static strings around one bound slot. With a row whose Sid is 7, the cell
        /// renders a link to CarPub.aspx?Sid=7.
        /// </summary>
        System.Web.UI.DataBoundLiteralControl __BuildControl__control26() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"CarPub.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">修改</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each row's DataBinding. Eval resolves Sid against the data item of the row
        /// currently being bound and writes it, formatted with the current culture, into slot 0.
        /// </summary>
        public void __DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Template body, run once per data row to add the bound literal into that row's cell.
        /// </summary>
        private void __BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl2 = this.__BuildControl__control26();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
        }
        
        private void __BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control28(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Edit column. CompiledBindableTemplateBuilder calls __BuildControl__control25 for each
        /// row; both the item and header styles center the content.
        /// </summary>
        System.Web.UI.WebControls.TemplateField __BuildControl__control24() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            @__ctrl.HeaderText = "修改";
            this.__BuildControl__control27(@__ctrl.ItemStyle);
            this.__BuildControl__control28(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete link back to this same page with the row's Sid. Page_Load treats a Sid parameter
        /// on a first request as a delete. The confirm handler returns false on cancel, which stops
        /// the browser from following the link.
        /// </summary>
        System.Web.UI.DataBoundLiteralControl __BuildControl__control31() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"CarList.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\" onclick=\"return confirm(\'确定要删除?\');\">删除</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit link, so both action columns of a row carry the same Sid.
        /// </summary>
        public void __DataBind__control31(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        private void __BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl2 = this.__BuildControl__control31();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
        }
        
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        private void __BuildControl__control33(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Delete column, built like the edit column but from __BuildControl__control30.
        /// </summary>
        System.Web.UI.WebControls.TemplateField __BuildControl__control29() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
            @__ctrl.HeaderText = "删除";
            this.__BuildControl__control32(@__ctrl.ItemStyle);
            this.__BuildControl__control33(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Column order in the grid follows the order of the Add calls: six bound fields, then
        /// edit, then delete.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl12 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.BoundField __ctrl13 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.BoundField __ctrl14 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.BoundField __ctrl15 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.BoundField __ctrl16 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.BoundField __ctrl17 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl17);
            System.Web.UI.WebControls.TemplateField __ctrl18 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl18);
            System.Web.UI.WebControls.TemplateField __ctrl19 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl19);
        }
        
        /// <summary>
        /// Stores itself in GridView1 before columns and events are set. With paging at 12 rows,
        /// BindThings binds the full table each time and the grid cuts out the page: 30 rows give
        /// pages of 12, 12 and 6. AutoGenerateColumns is off, so only the eight columns built in
        /// __BuildControl__control10 appear.
        /// </summary>
        System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 12;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(147, 190, 226);
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.CellPadding = 0;
            this.__BuildControl__control6(@__ctrl.FooterStyle);
            this.__BuildControl__control7(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control8(@__ctrl.HeaderStyle);
            this.__BuildControl__control9(@__ctrl.PagerStyle);
            this.__BuildControl__control10(@__ctrl.Columns);
            // With paging on and no data source control, GridView raises an error on a page change
            // unless PageIndexChanging is handled; the handler sets PageIndex and rebinds.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added as dlType, bnQuery, GridView1, and __Renderform1 renders them by
        /// index 0, 1 and 2. Reordering or inserting controls here shifts what gets rendered where.
        /// </summary>
        System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.WebControls.DropDownList __ctrl3 = this.__BuildControldlType();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.Button __ctrl4 = this.__BuildControlbnQuery();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            global::System.Web.UI.WebControls.GridView __ctrl5 = this.__BuildControlGridView1();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            // The render delegate replaces default child rendering, so fixed markup can sit
            // between the three controls.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the first 618 bytes of the string resource as the markup before the dropdown.
        /// RecordCount is read at render time, after event handlers have run, so it shows the count
        /// from the last BindThings call in this request, or 0 if none ran.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 618, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n        &nbsp;&nbsp;\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n        &nbsp;&nbsp;共有");
            @__w.Write(this.RecordCount);
            @__w.Write("条记录\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td>\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    \r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td style=\"height: 10px\"></td>\r\n    </tr>\r\n    <tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Output follows the order of the AddParsedSubObject calls: doctype and html opening,
        /// head, body opening, form, then closing tags. InitializeCulture runs first, so the
        /// culture is set before controls are created.
        /// </summary>
        private void __BuildControlTree(car_info_carlist_aspx @__ctrl) {
            this.InitializeCulture();
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml" +
                        "1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControlHead1();
            @__ctrl.AddParsedSubObject(__ctrl2);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlform1();
            @__ctrl.AddParsedSubObject(__ctrl3);
            @__ctrl.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        /// <summary>
        /// The resource pointer is set before the tree is built, and the dependencies come from the
        /// constructor's static fill. ValidateInput marks the request collections for validation,
        /// so later reads such as Request["Sid"] in Page_Load are checked.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.car_info_carlist_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.car_info_carlist_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 1065658067;
        }
        
        /// <summary>
        /// Passes straight to the Page pipeline, which calls FrameworkInitialize and then raises
        /// the lifecycle events.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP {
    using System;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_carlist_aspx_434b1bee 类提供高速 Web 窗体
    ///工厂。它是一种专用工厂方法，
    ///用于先构造对象而后再反射调用静态构造函数的类型
    ///Web 窗体初始化分为两个阶段，
    ///首选“预初始化”，在预初始化阶段，调用
    ///初始化例程“快速对象工厂”以获取 Web 窗体的高速构造。
    ///构造后，第二个阶段，调用此类
    ///载入内容例程，以设置页，ID，资源检索器，
    ///依赖项及创建控件。
    /// </summary>
    internal class FastObjectFactory_app_web_carlist_aspx_434b1bee {
        
        /// <summary>
        /// Private constructor: the class only holds the static factory method.
        /// </summary>
        private FastObjectFactory_app_web_carlist_aspx_434b1bee() {
        }
        
        /// <summary>
        /// Returns a new page instance; the first one created also triggers the static fill in the
        /// constructor.
        /// </summary>
        private static object Create_ASP_car_info_carlist_aspx() {
            return new ASP.car_info_carlist_aspx();
        }
    }
}
#pragma warning restore 1591
