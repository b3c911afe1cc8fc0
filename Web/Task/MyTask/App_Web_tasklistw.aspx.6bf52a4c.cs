/*
 * Builds the control tree and render logic for the task list page at ~/Task/MyTask/TaskListW.aspx,
 * as a subclass of the Task_MyTask_TaskListW page class. FrameworkInitialize calls
 * __BuildControlTree, which assembles the head and then a form holding a title text box, a query
 * button and a paged grid. The button click and the grid events are wired to handlers in the base
 * class. At render time __Renderform1 interleaves static markup with those three controls, fetched
 * by index, and writes the base class's FDate, TDate and RecordCount fields. Each grid row gets a
 * view link and a completion link, both carrying the row's Sid.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DallaVan.Lib;
    using DallaVan.BLL;
    using System.Web.Profile;
    using System.Data.SqlClient;


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class task_mytask_tasklistw_aspx : global::Task_MyTask_TaskListW {

        /// <summary>
        /// Set by the first constructor call, so the string resource and file dependencies below
        /// are read once and shared by every later instance of the page.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Page text loaded by ReadStringResource; FrameworkInitialize points each instance at it
        /// so __Renderform1 can copy leading markup from it by offset and length.
        /// </summary>
        private static System.Object @__stringResource;

        /// <summary>
        /// Wrapped form of the page markup file and its code file, added to each instance's
        /// dependencies in FrameworkInitialize.
        /// </summary>
        private static System.Object @__fileDependencies;

        public task_mytask_tasklistw_aspx() {
            this.AppRelativeVirtualPath = "~/Task/MyTask/TaskListW.aspx";
            if ((ASP.task_mytask_tasklistw_aspx.@__initialized == false)) {
                ASP.task_mytask_tasklistw_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/Task/MyTask/TaskListW.aspx";
                dependencies[1] = "~/Task/MyTask/TaskListW.aspx.cs";
                ASP.task_mytask_tasklistw_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.task_mytask_tasklistw_aspx.@__initialized = true;
            }
            // Sits outside the one-time block, so the script timeout is raised on every
            // construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Title element whose literal text is the page heading shown in the browser tab, naming
        /// the list as unfinished tasks.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("未完成任务"));
            return @__ctrl;
        }

        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            // The relative path climbs two folders from Task/MyTask to the site's Css folder.
            @__ctrl.Href = "../../Css/css.css";
            @__ctrl.Attributes["rel"] = "stylesheet";
            @__ctrl.Attributes["type"] = "text/css";
            return @__ctrl;
        }

        /// <summary>
        /// Head element holding the title, the stylesheet link, then a literal script tag for
        /// calendar.js. The date inputs call setday in their onfocus, and calendar.js is the only
        /// script this page loads.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<script language=\"javascript\" src=\"../../Js/calendar.js\" type=\"text/javascript\"></script>\r\n"));

            return @__ctrl;
        }

        /// <summary>
        /// The field is assigned before any property is set, so the code-behind can read
        /// txTitle.Text in bnQuery_Click and GridView1_PageIndexChanging.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txTitle";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Click is wired to bnQuery_Click, which rebinds the grid with the title and date filters.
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
        /// Footer style: extra-small, right-aligned text on the same light blue background used for
        /// alternating rows.
        /// </summary>
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232))))
                            , ((int)(((byte)(244))))
                            , ((int)(((byte)(255)))));
        }

        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232))))
                            , ((int)(((byte)(244))))
                            , ((int)(((byte)(255)))));
        }

        /// <summary>
        /// Header style: bold white text on a darker blue background.
        /// </summary>
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51))))
                            , ((int)(((byte)(127))))
                            , ((int)(((byte)(178)))));
        }

        /// <summary>
        /// Pager style: centered extra-small text on the light blue background.
        /// </summary>
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232))))
                            , ((int)(((byte)(244))))
                            , ((int)(((byte)(255)))));
        }

        /// <summary>
        /// Fixes the Title column's cells at 25 pixels high; control12 sets the same height for its
        /// header.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Column 0 shows Title as it comes from the query.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control10() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Title";
            @__ctrl.HeaderText = "任务主题";
            this.@__BuildControl__control11(@__ctrl.ItemStyle);
            this.@__BuildControl__control12(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Column 1 first holds the raw TypeSid. GridView1_RowDataBound reads this cell as an
        /// integer and replaces it with a name, so this column must stay at index 1.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "TypeSid";
            @__ctrl.HeaderText = "任务类型";
            return @__ctrl;
        }

        /// <summary>
        /// Column 2 holds the raw PrioritySid, which GridView1_RowDataBound also reads by index and
        /// replaces with a priority name.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "PrioritySid";
            @__ctrl.HeaderText = "优先级";
            return @__ctrl;
        }

        /// <summary>
        /// Column 3 shows the publish date with no format string, so the value renders in its
        /// default text form.
        /// </summary>
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "pubdate";
            @__ctrl.HeaderText = "创建时间";
            return @__ctrl;
        }

        /// <summary>
        /// Link literal with two fixed pieces and one bound slot between them. For a row with Sid
        /// 42, the slot receives "42" and the href becomes TaskRead.aspx?Sid=42.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control18() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"TaskRead.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\">查看</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when each row binds its data. Eval resolves Sid against the current row, and the
        /// value is converted with the current culture before filling slot 0.
        /// </summary>
        public void @__DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template body for the view column: each time the template is instantiated for a row, a
        /// fresh link literal is added to that row's cell container.
        /// </summary>
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Column 4 is the view link, centered in both its cells and its header.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control16() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17), null);
            @__ctrl.HeaderText = "查看";
            this.@__BuildControl__control19(@__ctrl.ItemStyle);
            this.@__BuildControl__control20(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Completion link pointing back at this same page with the row's Sid. The inline confirm
        /// returns false when the user cancels, so the browser does not follow the link. Following
        /// it makes a non-postback request with Sid set, which Page_Load treats as a completion
        /// request.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control23() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <a href=\"TaskListW.aspx?Sid=");
            @__ctrl.SetStaticString(1, "\" onclick=\"return confirm(\'确实要申请完成该任务么?\');\">申请完成</a>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control23);
            return @__ctrl;
        }

        public void @__DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Sid"), System.Globalization.CultureInfo.CurrentCulture));
        }

        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        private void @__BuildControl__control25(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Column 5 is the completion link, centered in both its cells and its header.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control21() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22), null);
            @__ctrl.HeaderText = "申请完成";
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            this.@__BuildControl__control25(@__ctrl.HeaderStyle);
            return @__ctrl;
        }

        /// <summary>
        /// The order of these Add calls fixes each column's cell index, which
        /// GridView1_RowDataBound relies on for cells 1 and 2.
        /// </summary>
        private void @__BuildControl__control9(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
        }

        /// <summary>
        /// The grid shows 12 rows per page. AutoGenerateColumns is off, so only the six columns
        /// from control9 appear even though the query also returns Sid and IsComplete.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 12;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(147))))
                            , ((int)(((byte)(190))))
                            , ((int)(((byte)(226)))));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control5(@__ctrl.FooterStyle);
            this.@__BuildControl__control6(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control7(@__ctrl.HeaderStyle);
            this.@__BuildControl__control8(@__ctrl.PagerStyle);
            this.@__BuildControl__control9(@__ctrl.Columns);
            // RowDataBound swaps the type and priority ids for names. PageIndexChanging rebinds
            // with the posted filters, because a DataSource set in code is not kept between
            // requests.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            return @__ctrl;
        }

        /// <summary>
        /// Form children are added in the order text box, button, grid. __Renderform1 fetches them
        /// as Controls[0], [1] and [2], so changing this order changes what is rendered where.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbnQuery();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.GridView @__ctrl3;
            @__ctrl3 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces the form's default child rendering with __Renderform1, which also writes
            // the surrounding table markup.
            @__ctrl.SetRenderMethodDelegate(this.@__Renderform1);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the form body in order: 861 bytes of leading markup copied from offset 0 of the
        /// string resource, the title box, the two read-only date inputs, the record count, the
        /// query button, and finally the grid inside the closing table markup.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 0, 861, false);
            parameterContainer.Controls[0].RenderControl(@__w);
            // The date inputs are plain HTML, not server controls. Their posted values reach the
            // code-behind only through Request.Form and come back here through FDate and TDate.
            @__w.Write("\r\n        &nbsp;&nbsp; 创建时间：<input id=\"txFDate\" name=\"txFDate\" class=\"TxCss\" type=\"text\" value=\"");
            // HtmlEncode keeps quotes or angle brackets in a posted date value from ending the
            // value attribute early.
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.FDate));
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        &nbsp;\r\n        到&nbsp;\r\n        <input id=\"txTDate\" name=\"txTDate\" class=\"TxCss\" type=\"text\" value=\"");
            @__w.Write(System.Web.HttpUtility.HtmlEncode(this.TDate));
            @__w.Write("\" onfocus=\"setday(this)\" readonly style=\"width:120px;height:16px\" />\r\n        &nbsp;\r\n        &nbsp;共");
            // Total rows returned by the last BindTaskList call, not the number of rows on the
            // current page.
            @__w.Write(this.RecordCount);
            @__w.Write("条记录&nbsp;&nbsp;\r\n        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("</td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td align=left>\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    ");
        }

        /// <summary>
        /// Assembles the page in document order: the doctype and html opening literal, the head,
        /// the body opening, the form, then the closing tags. InitializeCulture runs before any
        /// control is created.
        /// </summary>
        private void @__BuildControlTree(ASP.task_mytask_tasklistw_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3." +
                        "org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
                        "rg/1999/xhtml\" >\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// The string resource pointer is set before the tree is built, so __Renderform1 can read
        /// from it later. Dependencies are added to each instance from the shared static set.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.task_mytask_tasklistw_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.task_mytask_tasklistw_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form and query values are checked for
            // markup-like input.
            this.Request.ValidateInput();
        }

        public override int GetTypeHashCode() {
            return -901020490;
        }

        /// <summary>
        /// Hands the request straight to the base page's processing.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using Debug = System.Diagnostics.Debug;
    using BindingFlags = System.Reflection.BindingFlags;
    using DateTime = System.DateTime;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Control = System.Web.UI.Control;
    using DataBoundLiteralControl = System.Web.UI.DataBoundLiteralControl;
    using DallaVan.Lib;
    using DallaVan.BLL;
    using System.Web.Profile;
    using System.Data.SqlClient;

    
    /// <summary>
    /// Holds a static creation method for the page class; the private constructor keeps the holder
    /// itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_tasklistw_aspx_6bf52a4c {
        private FastObjectFactory_app_web_tasklistw_aspx_6bf52a4c() {
        }

        /// <summary>
        /// Creates a page instance directly with new, which runs the constructor and its one-time
        /// static setup.
        /// </summary>
        private static object Create_ASP_task_mytask_tasklistw_aspx() {
            return new ASP.task_mytask_tasklistw_aspx();
        }
    }
}
