/*
 * Builds the control tree for the bulletin-board topic view page and renders it: the topic header
 * and body, a paged grid of replies, and a form for posting a reply with an optional attachment.
 * FrameworkInitialize calls __BuildControlTree, which creates the head and form1; each named
 * control's builder stores it in the matching field of the base class Communion_Bbs_TopicView, and
 * __Renderform1 then writes fixed markup around form1's children, picked by child index. Reply
 * rows come from one template column whose DataBinding handlers fill in each reply's fields.
 * Moderation links for the topic and for each reply appear only when IsMaster(ItemSid, m_UserSid)
 * is true or the UserRule cookie holds "1". The string resource and the dependency list are loaded
 * on the first construction and shared by every later instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;
    using DallaVan.BLL;
    using DallaVan.Model;
    using DallaVan.Lib;
    using System.Data.SqlClient;
    using System.Globalization;
    
    
    /// <summary>
    /// Page class served for ~/Communion/Bbs/TopicView.aspx; it takes its page logic, helper
    /// methods and control fields from Communion_Bbs_TopicView and implements IHttpHandler so the
    /// runtime can hand requests straight to it.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class communion_bbs_topicview_aspx : global::Communion_Bbs_TopicView, IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has loaded the string resource and dependency list;
        /// later instances skip that work and reuse the static values.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// The page's string resource; FrameworkInitialize points each instance at it, so every
        /// WriteUTF8ResourceString call in __Renderform1 reads a slice of this one shared block.
        /// </summary>
        private static object __stringResource;

#line hidden
        
        /// <summary>
        /// Wrapped form of the four dependency paths, built once in the constructor and added to
        /// each request's response in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// The virtual path is set first because ReadStringResource and GetWrappedFileDependencies
        /// run against this instance; the static set-up runs only while __initialized is still
        /// false.
        /// </summary>
        public communion_bbs_topicview_aspx() {
            this.AppRelativeVirtualPath = "~/Communion/Bbs/TopicView.aspx";
            if ((global::ASP.communion_bbs_topicview_aspx.__initialized == false)) {
                global::ASP.communion_bbs_topicview_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four paths: the page markup, its code-behind and the two included htm files.
                dependencies = new string[4];
                dependencies[0] = "~/Communion/Bbs/TopicView.aspx";
                dependencies[1] = "~/Communion/Bbs/TopicView.aspx.cs";
                dependencies[2] = "~/Communion/Bbs/ubb.htm";
                dependencies[3] = "~/Communion/Bbs/face.htm";
                global::ASP.communion_bbs_topicview_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.communion_bbs_topicview_aspx.__initialized = true;
            }
            // Server.ScriptTimeout is in seconds and is set on every construction, not only the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Title element holding one literal text child; the head builder adds it before the
        /// stylesheet link.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));

            return @__ctrl;
        }
        
        /// <summary>
        /// The link resolves relative to the page folder, so from ~/Communion/Bbs/ the path
        /// ../../Css/css.css points at ~/Css/css.css.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            return @__ctrl;
        }
        
        /// <summary>
        /// Head children in order: the title, the stylesheet link, then a literal script tag
        /// loading ubbcode.js from the page's own folder; the script tag is plain text, so its path
        /// is not resolved on the server.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script src=\"ubbcode.js\"></script>\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Alternating grid rows get a light blue background; __BuildControlGridView1 applies this
        /// to AlternatingRowStyle.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            @__ctrl.BackColor = System.Drawing.Color.FromArgb(227, 243, 250);
        }
        
        /// <summary>
        /// Centres the pager row of GridView1.
        /// </summary>
        private void __BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.@Center;
        }
        
        /// <summary>
        /// Header template for the reply column; it adds nothing, so the header cell stays empty.
        /// </summary>
        private void __BuildControl__control9(System.Web.UI.Control @__ctrl) {
        }
        
        /// <summary>
        /// Opening markup of one reply row. The (5, 4) literal interleaves five fixed strings with
        /// four bound slots in the order static 0, bound 0, static 1, bound 1 and so on, ending
        /// with static 4; so the floor number sits after static 0, the title after static 1, the
        /// author after static 2 and the reply time after static 3.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                \r\n     <table style=\"BACKGROUND-COLOR: A4B6D7; \" width=\"100%\"  border=\"0\" cellspacing=\"1\" cellpadding=\"1\"  align=\"center\">\r\n       <TR>\r\n\t\t\t<TD style=\"BACKGROUND-IMAGE:url(\'images/titlebg.gif\');COLOR:000000;\" vAlign=\"middle\" align=\"left\" colSpan=\"2\" height=\"25\">\r\n\t\t\t\t<table cellSpacing=\"0\" cellPadding=\"0\" width=\"100%\" border=\"0\">\r\n\t\t\t\t\t<tr>\r\n\t\t\t\t\t<td width=40 align=left><font color=\"#000099\">");
            @__ctrl.SetStaticString(1, "楼</font></td>\r\n\t\t\t\t\t\t<td align=\"center\">");
            @__ctrl.SetStaticString(2, "</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t</table>\r\n\t\t\t</TD>\r\n\t\t</TR>\r\n       <tr>\r\n         <td width=\"145\" style=\"BACKGROUND-COLOR: F2F8FF;\"><div align=\"center\">\r\n           <table width=\"95%\"  border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n             <tr>\r\n               <td height=\"22\">作者：");
            @__ctrl.SetStaticString(3, "</td>\r\n             </tr>\r\n             <tr>\r\n               <td height=\"22\">发布时间：");
            @__ctrl.SetStaticString(4, "</td>\r\n             </tr>\r\n           </table>\r\n         </div></td>\r\n         <td valign=\"top\" style=\"BACKGROUND-COLOR: F2F8FF;\"><table width=\"100%\"  border=\"0\" cellspacing=\"1\" cellpadding=\"1\">\r\n           <tr>\r\n             <td>\r\n             ");
            // DataBinding fires only when the grid binds this row, so the four bound slots stay
            // empty until DataBind runs on GridView1.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the four slots of the row header; Eval reads the current reply row through the
        /// binding container, which the grid sets to the GridViewRow.
        /// </summary>
        public void __DataBind__control11(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // DataItemIndex counts across the whole data source, not just the current page, so
            // with PageSize 8 the first row on page 2 has index 8 and shows floor 9.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.DataItemIndex + 1, global::System.Globalization.CultureInfo.CurrentCulture));
            // The title is HTML-encoded before it goes into the slot.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Title"), global::System.Globalization.CultureInfo.CurrentCulture)));
            // ReplySid is converted with Convert.ChangeType, which throws for DBNull or
            // non-numeric values, so every reply row must carry an integer ReplySid; 0 and 2 are
            // passed to GetEmployeeName as they stand.
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.GetEmployeeName(0, ((int)(System.Convert.ChangeType(this.Eval("ReplySid"), typeof(int)))), 2), global::System.Globalization.CultureInfo.CurrentCulture));
            // Formatted with the current culture, so the shown date form follows the culture of
            // the request thread.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(Eval("ReplyTime"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Edit and delete links for one reply: edit goes to TopicReplyE.aspx with ItemSid and
        /// ReplySid, delete comes back to this page with ope=del2 behind a browser confirm prompt
        /// that cancels the navigation when declined.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
            
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(5, 4);
            
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n             【<a href=\"TopicReplyE.aspx?ItemSid=");
            @__ctrl.SetStaticString(1, "&ReplySid=");
            @__ctrl.SetStaticString(2, "\">编辑回复</a>】&nbsp;【<a href=\"TopicView.aspx?Sid=");
            @__ctrl.SetStaticString(3, "&ReplySid=");
            @__ctrl.SetStaticString(4, "&ope=del2\" onclick=\"return confirm(\'确实要删除该回复?\');\">删除回复</a>】\r\n             ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Slots 0 and 2 get the reply's ItemSid and slots 1 and 3 its Sid; in the delete link the
        /// topic id travels as Sid, so for ItemSid 12 and Sid 40 it reads
        /// TopicView.aspx?Sid=12&amp;ReplySid=40&amp;ope=del2.
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("ItemSid"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(Eval("Sid"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(Eval("ItemSid"), global::System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(Eval("Sid"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Closing markup of one reply row, with a single bound slot for the reply body between its
        /// two fixed strings.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n             </td>\r\n           </tr>\r\n           <tr>\r\n             <td colspan=\"2\"><hr SIZE=\"1\"></td>\r\n           </tr>\r\n           <tr>\r\n             <td colspan=\"2\">");
            @__ctrl.SetStaticString(1, "</td>\r\n           </tr>\r\n         </table></td>\r\n       </tr>\r\n     </table>\r\n                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        public void __DataBind__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // A DBNull Content becomes an empty string through ToString before UbbReplace receives
            // it.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.UbbReplace(Eval("Content").ToString()), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template for each reply row: the three literals are added in a fixed order and
        /// rendering is handed to __Render__control10, so index 0 is the header and author block, 1
        /// the moderation links and 2 the body; the render method depends on that order.
        /// </summary>
        private void __BuildControl__control10(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control11();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.DataBoundLiteralControl __ctrl2 = this.__BuildControl__control12();

            @__parser.AddParsedSubObject(__ctrl2);

            global::System.Web.UI.DataBoundLiteralControl __ctrl3 = this.__BuildControl__control13();

            @__parser.AddParsedSubObject(__ctrl3);

            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control10));
        }
        
        /// <summary>
        /// Writes the row from its three children; children 0 and 2 are written for every row,
        /// child 1 only when the reader may moderate.
        /// </summary>
        private void __Render__control10(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
                parameterContainer.Controls[0].RenderControl(__w);
            // Same test as the topic links in __Renderform1, evaluated once per reply row; keep
            // both in step when changing who may moderate. The || short-circuits, so the UserRule
            // cookie is read only when IsMaster returns false, and then it must be present for
            // Value to be read.
            if ((this.IsMaster(this.ItemSid, this.m_UserSid) || this.Request.Cookies["UserRule"].Value.Trim().Equals("1"))) {
                    parameterContainer.Controls[1].RenderControl(__w);
            }
                parameterContainer.Controls[2].RenderControl(__w);
        }
        
        /// <summary>
        /// Aligns reply cells to the top.
        /// </summary>
        private void __BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.@Top;
        }
        
        /// <summary>
        /// The single template column: empty header, reply item template and top-aligned item
        /// style. The bindable builder gets null for its extract method, so no values are pulled
        /// back out of the row for two-way binding.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField __BuildControl__control8() {
            System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);

            this.__BuildControl__control14(@__ctrl.ItemStyle);

            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one column to the grid; with AutoGenerateColumns off it is the only column
        /// shown.
        /// </summary>
        private void __BuildControl__control7(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control8();

            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Reply grid, stored in the GridView1 field before anything else so the code-behind can
        /// reach it; paging shows 8 replies per page, so 20 replies give pages of 8, 8 and 4.
        /// </summary>
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.GridView();


            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 8;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(144, 177, 199);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.@None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("0", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("80%", global::System.Globalization.CultureInfo.InvariantCulture);


            this.__BuildControl__control5(@__ctrl.AlternatingRowStyle);

            this.__BuildControl__control6(@__ctrl.PagerStyle);

            this.__BuildControl__control7(@__ctrl.Columns);

            // Paging depends on GridView1_PageIndexChanging handling this event.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            return @__ctrl;
        }
        
        /// <summary>
        /// ScriptManager for the AJAX Control Toolkit callout on the title validator; it is added
        /// to form1 ahead of that extender, which needs a ScriptManager on the page.
        /// </summary>
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;

            @__ctrl = new System.Web.UI.ScriptManager();


            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";

            return @__ctrl;
        }
        
        /// <summary>
        /// Title box for a new reply; RequiredFieldValidator2 checks it by the ID set here.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();


            this.txTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txTitle";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("400", global::System.Globalization.CultureInfo.InvariantCulture);

            return @__ctrl;
        }
        
        /// <summary>
        /// Display None keeps the message out of the page layout; it reaches the user only through
        /// ValidatorCalloutExtender1, which refers to this validator by ID, so renaming one means
        /// updating the other.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();


            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "txTitle";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.@None;
            @__ctrl.ErrorMessage = "标题不能为空!";

            return @__ctrl;
        }
        
        /// <summary>
        /// Callout that shows the title validator's message next to the box; it links to
        /// RequiredFieldValidator2 through TargetControlID.
        /// </summary>
        private AjaxControlToolkit.ValidatorCalloutExtender __BuildControlValidatorCalloutExtender1() {
            AjaxControlToolkit.ValidatorCalloutExtender @__ctrl;

            @__ctrl = new AjaxControlToolkit.ValidatorCalloutExtender();


            this.ValidatorCalloutExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidatorCalloutExtender1";
            @__ctrl.TargetControlID = "RequiredFieldValidator2";

            return @__ctrl;
        }
        
        /// <summary>
        /// First entry, selected by default; its value and text are the same caption string, unlike
        /// the nine entries after it, which each carry a file extension.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "支持格式";
            @__ctrl.Selected = true;
            @__ctrl.Text = "支持格式";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "gif";
            @__ctrl.Text = "gif";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "jpg";
            @__ctrl.Text = "jpg";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "jpeg";
            @__ctrl.Text = "jpeg";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "bmp";
            @__ctrl.Text = "bmp";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "png";
            @__ctrl.Text = "png";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "rar";
            @__ctrl.Text = "rar";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "txt";
            @__ctrl.Text = "txt";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "doc";
            @__ctrl.Text = "doc";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Value = "zip";
            @__ctrl.Text = "zip";

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DropDownList1 with ten entries in display order: the caption, then gif, jpg, jpeg,
        /// bmp, png, rar, txt, doc and zip.
        /// </summary>
        private void __BuildControl__control15(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control16();

            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control17();

            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control18();

            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control19();

            @__ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control20();

            @__ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control21();

            @__ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.ListItem __ctrl7;
            __ctrl7 = this.__BuildControl__control22();

            @__ctrl.Add(__ctrl7);
            global::System.Web.UI.WebControls.ListItem __ctrl8;
            __ctrl8 = this.__BuildControl__control23();

            @__ctrl.Add(__ctrl8);
            global::System.Web.UI.WebControls.ListItem __ctrl9;
            __ctrl9 = this.__BuildControl__control24();

            @__ctrl.Add(__ctrl9);
            global::System.Web.UI.WebControls.ListItem __ctrl10;
            __ctrl10 = this.__BuildControl__control25();

            @__ctrl.Add(__ctrl10);
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.DropDownList();


            this.DropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList1";


            this.__BuildControl__control15(@__ctrl.Items);

            return @__ctrl;
        }
        
        /// <summary>
        /// File input for the attachment; Size comes through Convert.ChangeType from the string 24,
        /// and the style attribute sets a 280 by 20 pixel box.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputFile __BuildControlmyFile() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();


            this.myFile = @__ctrl;
            @__ctrl.ID = "myFile";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "WIDTH: 280px; HEIGHT: 20px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "file");
            @__ctrl.Size = ((int)(System.Convert.ChangeType("24", typeof(int))));
            @__ctrl.Name = "File1";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlUpload() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();


            this.Upload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Upload";
            @__ctrl.Text = "上传";

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlCanUP() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();


            this.CanUP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CanUP";

            return @__ctrl;
        }
        
        /// <summary>
        /// Upload panel, visible by default, holding in order the format list, the file input, the
        /// upload button and the CanUP label, separated by fixed spacing literals.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanelUpload() {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();


            this.PanelUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelUpload";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;"));

            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControlDropDownList1();

            @__parser.AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlInputFile __ctrl2 = this.__BuildControlmyFile();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<FONT face=\"宋体\">&nbsp;&nbsp; </FONT>\r\n\t\t\t\t"));

            global::System.Web.UI.WebControls.Button __ctrl3 = this.__BuildControlUpload();

            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<FONT face=\"宋体\">\r\n\t\t\t\t\t<BR>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlCanUP();

            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<STRONG></STRONG></FONT>\r\n\t\t\t"));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabelCheckResult() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();


            this.LabelCheckResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelCheckResult";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Label"));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlButton2() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();


            this.Button2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button2";
            @__ctrl.Text = "继续上传";

            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden, so neither LabelCheckResult nor Button2 is rendered or posted until code
        /// sets Visible to true; LabelCheckResult keeps its placeholder text until then.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanelCheckResult() {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();


            this.PanelCheckResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelCheckResult";
            @__ctrl.Visible = false;

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<FONT face=\"宋体\">&nbsp;\r\n\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabelCheckResult();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlButton2();

            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</FONT>"));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabelCanNO() {
            System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Label();


            this.LabelCanNO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelCanNO";

            return @__ctrl;
        }
        
        /// <summary>
        /// Also starts hidden and wraps LabelCanNO alone.
        /// </summary>
        private System.Web.UI.WebControls.Panel __BuildControlPanelUploadNO() {
            System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Panel();


            this.PanelUploadNO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelUploadNO";
            @__ctrl.Visible = false;

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<FONT face=\"宋体\">&nbsp;&nbsp;\r\n\t\t\t\t\t"));

            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabelCanNO();

            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</FONT>"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line reply body, 500 wide and 200 high; unlike the title it has no validator.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxContent() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();


            this.txContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txContent";
            @__ctrl.CssClass = "TextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.@MultiLine;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("200", global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("500", global::System.Globalization.CultureInfo.InvariantCulture);

            return @__ctrl;
        }
        
        /// <summary>
        /// Reply button; Click goes to bnSave_Click, and with CausesValidation left at its default
        /// the title validator runs first.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControlbnSave() {
            System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.Button();


            this.bnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "bnSave";
            @__ctrl.Text = "回  复";
            @__ctrl.CssClass = "BnCss";

            @__ctrl.Click += new System.EventHandler(this.bnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1's children in the order __Renderform1 indexes them: 0 GridView1, 1
        /// ScriptManager1, 2 txTitle, 3 RequiredFieldValidator2, 4 ValidatorCalloutExtender1, 5
        /// PanelUpload, 6 PanelCheckResult, 7 PanelUploadNO, 8 txContent, 9 bnSave. Inserting or
        /// moving a child here shifts those indexes and makes the render method write the wrong
        /// control.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();


            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";

            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlGridView1();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.ScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();

            @__parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltxTitle();

            @__parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControlRequiredFieldValidator2();

            @__parser.AddParsedSubObject(__ctrl4);

            AjaxControlToolkit.ValidatorCalloutExtender __ctrl5;
            __ctrl5 = this.__BuildControlValidatorCalloutExtender1();

            @__parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlPanelUpload();

            @__parser.AddParsedSubObject(__ctrl6);

            System.Web.UI.WebControls.Panel __ctrl7;
            __ctrl7 = this.__BuildControlPanelCheckResult();

            @__parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.Panel __ctrl8;
            __ctrl8 = this.__BuildControlPanelUploadNO();

            @__parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxContent();

            @__parser.AddParsedSubObject(__ctrl9);

            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbnSave();

            @__parser.AddParsedSubObject(__ctrl10);
            // Replaces normal child rendering with __Renderform1, which writes fixed markup
            // between the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));

            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the whole form body: the topic header, optional moderation links, the topic body,
        /// the reply grid with its count, then the reply form. Its resource slices and child
        /// indexes must match what FrameworkInitialize and __BuildControlform1 set up.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

// Each call writes a slice of the shared string resource given by offset and length; the slices
// abut: 0 plus 913 ends at 913, 913 plus 281 at 1194, 1194 plus 17051 at 18245, and the last
// starts at 18245.
this.WriteUTF8ResourceString(@__w, 0, 913, false);
  // WriteEncodedText HTML-encodes the topic title as it writes it.
  __w.WriteEncodedText(System.Convert.ToString(this.sTitle, global::System.Globalization.CultureInfo.CurrentCulture));
    this.WriteUTF8ResourceString(@__w, 913, 281, false);
  __w.Write(this.SenderName);
    __w.Write("</td>\r\n             </tr>\r\n             <tr>\r\n               <td height=\"22\">发布时间：");
  __w.Write(this.SenderTime);
    __w.Write("</td>\r\n             </tr>\r\n             <tr>\r\n               <td height=\"22\">浏览次数：");
  __w.Write(this.HitTimes);
    __w.Write("</td>\r\n             </tr>\r\n             <tr>\r\n               <td height=\"22\">回复次数：");
  __w.Write(this.ReplyTimes);
    __w.Write(@"</td>
             </tr>
           </table>
         </div></td>
         <td valign=""top"" style=""BACKGROUND-COLOR: F2F8FF;""><table width=""100%""  border=""0"" cellspacing=""1"" cellpadding=""1"">
           <tr>
             <td>
             ");

      // Moderator test: IsMaster for this topic and user, or else the UserRule cookie, trimmed,
      // equal to "1"; the cookie is read only when IsMaster returns false.
      if (this.IsMaster(this.ItemSid, this.m_UserSid) || this.Request.Cookies["UserRule"].Value.Trim().Equals("1")) {
                     string textHref = "";
                     string ope = "";
                     // Only an IsTop of exactly "0" offers pinning with ope=top; any other value,
                     // such as "1", offers the unpin link with ope=nor.
                     if (this.IsTop.Equals("0")) {
                        textHref = "文章置顶";
                        ope = "top";
                     }
                     else {
                        textHref = "解除置顶";
                        ope = "nor";
                     }
                     
    __w.Write("\r\n             【<a href=\"TopicView.aspx?ope=");
  __w.Write(ope);
    __w.Write("&Sid=");
  __w.Write(this.ItemSid);
    __w.Write("\">");
  __w.Write(textHref);
    __w.Write("</a>】&nbsp;【<a href=\"TopicEdit.aspx?Sid=");
  __w.Write(this.ItemSid);
    // Edit goes to TopicEdit.aspx; delete comes back to this page with ope=del behind a confirm
    // prompt warning that the topic's replies go with it.
    __w.Write("\">编辑帖子</a>】&nbsp;【<a href=\"TopicView.aspx?Sid=");
  __w.Write(this.ItemSid);
    __w.Write("&ope=del\" onclick=\"return confirm(\'确实要删除该帖子?该帖子下的所有回复也将被删除!\');\">删除帖子</a>】\r\n             ");

      }

    __w.Write("\r\n             </td>\r\n           </tr>\r\n           <tr>\r\n             <td><hr SIZE=\"1\"></td>\r\n           </tr>\r\n           <tr>\r\n             <td>");
  // Topic body as held in Content.
  __w.Write(this.Content);
    __w.Write("</td>\r\n           </tr>\r\n         </table></td>\r\n       </tr>\r\n     </table>\r\n     <div align=center>\r\n        ");
   // Child 0 is GridView1, so the reply grid sits above the reply total taken from RecordCount.
   parameterContainer.Controls[0].RenderControl(__w); 
    __w.Write("\r\n        共");
  __w.Write(this.RecordCount);
    __w.Write("条回复\r\n     </div>\r\n            <!--回复帖子-->\r\n\t\t\t<table width=\"80%\" cellpadding=0 cellspacing=0 border=0 align=\"center\">\r\n\t\t\t<tr>\r\n\t\t\t<td colspan=2 style=\"height: 20px\" align=\"center\"><b>回 复 此 帖</b>\r\n                ");
   // Child 1 is ScriptManager1, written inside the reply heading cell.
   parameterContainer.Controls[1].RenderControl(__w); 
    __w.Write("\r\n            </td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td width=60 align=\"right\" height=24>\r\n\t\t\t标题：\r\n\t\t\t</td>\r\n\t\t\t<td align=\"left\">\r\n                &nbsp;&nbsp;");
   // Children 2 to 4: the title box, its validator and the callout extender, all in the title
   // cell.
   parameterContainer.Controls[2].RenderControl(__w); 
    __w.Write("\r\n                ");
   parameterContainer.Controls[3].RenderControl(__w); 
    __w.Write("\r\n                ");
   parameterContainer.Controls[4].RenderControl(__w); 
    __w.Write("\r\n            </td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td align=\"right\" height=24>\r\n                附件：\r\n\t\t\t</td>\r\n\t\t\t<td align=\"left\">\r\n\t\t\t");
   // Children 5 to 7: the three attachment panels; a hidden panel writes nothing.
   parameterContainer.Controls[5].RenderControl(__w); 
    __w.Write("\r\n\t\t\t");
   parameterContainer.Controls[6].RenderControl(__w); 
    __w.Write("\r\n\t\t\t");
   parameterContainer.Controls[7].RenderControl(__w); 
    __w.Write("\r\n\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td align=\"right\" height=24>\r\n\t\t\t内容：\r\n\t\t\t</td>\r\n\t\t\t<td align=\"left\">\r\n\t\t\t");

// Largest resource slice, written just before the content box.
this.WriteUTF8ResourceString(@__w, 1194, 17051, false);
     __w.Write(" &nbsp;\r\n\t\t\t");
   // Child 8 is txContent.
   parameterContainer.Controls[8].RenderControl(__w); 
    __w.Write("\r\n\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td align=\"right\" height=24>\r\n\t\t\t表情：\r\n\t\t\t</td>\r\n\t\t\t<td align=\"left\">\r\n\t\t\t");

// Last resource slice, for the expression row; it is the only call here that passes true as the
// final argument.
this.WriteUTF8ResourceString(@__w, 18245, 5332, true);
     __w.Write("\r\n\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td height=5></td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t<td align=\"center\" colspan=2 height=\"24\">\r\n                ");
   // Child 9 is bnSave, closing the reply table.
   parameterContainer.Controls[9].RenderControl(__w); 
    __w.Write("</td>\r\n\t\t\t</tr>\r\n\t\t\t</table>\r\n    ");
 
        }
        
        /// <summary>
        /// Builds the page's own children in order: the opening html literal, the head, the body
        /// literal, form1 and the closing literal. InitializeCulture runs before any control is
        /// created.
        /// </summary>
        private void __BuildControlTree(communion_bbs_topicview_aspx @__ctrl) {
            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();

            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();

            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters: the string resource pointer is set before anything can render, the tree
        /// is built next, then the file dependencies are added to the response, and finally request
        /// validation is switched on so later reads of form, query string and cookie values are
        /// checked.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();

            this.SetStringResourcePointer(global::ASP.communion_bbs_topicview_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.communion_bbs_topicview_aspx.__fileDependencies);
            ((System.Web.UI.Page)(this)).Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses as this page type's hash code.
        /// </summary>
        public override int GetTypeHashCode() {
            return 672974651;
        }
        
        /// <summary>
        /// Hands the request to the base page pipeline unchanged.
        /// </summary>
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
