/*
 * Builds the control tree and the HTML for a page that publishes a task (title, type, priority,
 * dates, description and four people pickers), on top of the Task_MyTask_TaskPub base class.
 * FrameworkInitialize points the page at its string resource and then calls __BuildControlTree.
 * That method builds the head and the form by calling one small builder per control. Each builder
 * also stores its control in the matching page field. Most of the form's markup is written by
 * __Renderform1, which picks the form's children by position, so the order of AddParsedSubObject
 * calls in __BuildControlform1 and the indexes used there must change together. The four people
 * pickers (bnSelN, PanelN, PanelN1, SelEmployeeN, OkButtonN, CancelButtonN, ModalPopupExtenderN)
 * follow one pattern and differ only in their suffix and IDs.
 */
namespace ASP {
    using System;
    using AjaxControlToolkit;
    

    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    /// <summary>
    /// The HTTP handler for ~/Task/MyTask/TaskPub.aspx. It adds the built control tree to the
    /// inherited page logic, which supplies FDate, TDate, the four *Name values and bnSave_Click.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class task_mytask_taskpub_aspx : Task_MyTask_TaskPub, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor call so that the string resource and the file dependency
        /// list are prepared once per type, then shared by every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource (read by ReadStringResource). Static HTML chunks are
        /// cut from it by offset and length in __BuildControl__control2 and __Renderform1.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list made from the four paths in the constructor. FrameworkInitialize
        /// attaches it to every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request. Only the first instance fills the static resource and dependency
        /// fields; every instance sets its own virtual path and script timeout.
        /// </summary>
        public task_mytask_taskpub_aspx() {
            string[] dependencies;
            // The virtual path tells ASP.NET which .aspx this handler serves. Relative URLs such
            // as ../../Css/css.css resolve against it.
            this.AppRelativeVirtualPath = "~/Task/MyTask/TaskPub.aspx";
            if ((global::ASP.task_mytask_taskpub_aspx.@__initialized == false)) {
                // This must be read before any FrameworkInitialize call, because
                // SetStringResourcePointer there passes this object on to the literal and
                // resource-write calls.
                global::ASP.task_mytask_taskpub_aspx.@__stringResource = this.ReadStringResource();
                // The list holds four entries: the page and its code file, plus the SelEmployee
                // user control and its code file. ASP.NET treats a change to any of them as making
                // this page out of date.
                dependencies = new string[4];
                dependencies[0] = "~/Task/MyTask/TaskPub.aspx";
                dependencies[1] = "~/Task/MyTask/TaskPub.aspx.cs";
                dependencies[2] = "~/Inc/SelEmployee.ascx";
                dependencies[3] = "~/Inc/SelEmployee.ascx.cs";
                global::ASP.task_mytask_taskpub_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both statics hold values, so a later instance never
                // skips the block while either field is still empty.
                global::ASP.task_mytask_taskpub_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 comes to about 347 days. ASP.NET applies
            // this limit only when debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the &lt;title&gt; element with a fixed Chinese caption meaning "Untitled Page" as
        /// its only child.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the &lt;link&gt; tag for the first stylesheet. The href is relative to the page's
        /// folder, two levels up from Task/MyTask.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/css.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the &lt;link&gt; tag for the second stylesheet. It comes after css.css in the
        /// head, so its rules win where both set the same property with equal specificity.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../../Css/StyleSheet.css";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds &lt;head&gt; from the title, the two stylesheet links and a resource-based
        /// literal, added in that order. HtmlHead renders its children in this order.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Takes the first 2243 characters of the string resource (offset 0). The render code
            // then continues at offset 2243, so the two segments are contiguous and must not
            // overlap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 2243, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// The ScriptManager is the form's first child (index 0). It must come before the four
        /// ModalPopupExtenders, which need it to register their client scripts.
        /// </summary>
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The task title box is child index 1 of the form. ApplyStyleSheetSkin runs before
        /// CssClass and Width, so those explicit values override any style sheet theme skin.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txTitle";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The placeholder entry whose value is -1 and whose text means "Please select". Code
        /// reading dlType can test for "-1" to see that nothing was chosen.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the declared static items to dlType's Items collection. Here the collection holds
        /// only the placeholder.
        /// </summary>
        private void @__BuildControl__control6(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The task type list is child index 2 of the form.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlType";
            // AppendDataBoundItems keeps the static "-1" item when the list is data-bound later.
            // Without it DataBind would clear the Items collection and drop the placeholder.
            @__ctrl.AppendDataBoundItems = true;
            this.@__BuildControl__control6(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The same "-1" placeholder as in dlType, built as a separate instance because a ListItem
        /// can belong to only one list.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = "请选择";
            return @__ctrl;
        }
        
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The task priority list is child index 3. Like dlType, it keeps its "-1" placeholder
        /// through data binding.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlPriority() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlPriority";
            @__ctrl.AppendDataBoundItems = true;
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The description box is child index 4. MultiLine makes it render as a &lt;textarea&gt; of
        /// 650×250 pixels instead of a single-line input.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControltxContent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txContent";
            @__ctrl.CssClass = "TxCss";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of the person-in-charge hidden fields (child index 5). Hidden inputs post
        /// their Value back with the form, which lets client script hand over a picker's selection
        /// to the server.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnAnswerSid() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnAnswerSid = @__ctrl;
            @__ctrl.ID = "hdnAnswerSid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// The second hidden field of the person-in-charge pair (child index 6). Index 6 is
        /// rendered straight after index 5, with no text in between.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnAnswer() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnAnswer = @__ctrl;
            @__ctrl.ID = "hdnAnswer";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first picker. ModalPopupExtender1 targets this button by its ID "bnSel1", so
        /// renaming the ID breaks the popup.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSel1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bnSel1";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "选  择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header strip of the first popup. It is given to ModalPopupExtender1 as the drag handle,
        /// which is why its style shows a move cursor.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel11() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel11";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption means "Select related personnel:". It is the same in all four popups.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div>
                    选择相关人员:<br />
                </div>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The employee selector shown in the first popup. Three more instances (SelEmployee2–4)
        /// come from the same ascx, each with its own ID.
        /// </summary>
        private inc_selemployee_ascx @__BuildControlSelEmployee1() {
            inc_selemployee_ascx @__ctrl;
            @__ctrl = new inc_selemployee_ascx();
            this.SelEmployee1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SelEmployee1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first popup's confirm button. It is set as OkControlID, so a click closes the popup
        /// and runs the client script onOk1().
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlOkButton() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.OkButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OkButton";
            @__ctrl.Text = "确定";
            return @__ctrl;
        }
        
        /// <summary>
        /// The first popup's cancel button. It is set as CancelControlID, so a click closes the
        /// popup without running onOk1().
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlCancelButton() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.CancelButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }
        
        /// <summary>
        /// Container for the first popup (child index 8). "display: none" keeps it hidden when the
        /// page loads, until the extender shows it. The modalPopup class styles the box.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.CssClass = "modalPopup";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals between the children are kept because this panel has no custom
            // render method, so they are output as is.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlPanel11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            inc_selemployee_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSelEmployee1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // A 400-pixel-wide table centres the OK and Cancel buttons below the employee
            // selector. Its markup is split across this literal and the closing one after
            // CancelButton.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlOkButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlCancelButton();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"                    
                    </td>
                    </tr>
                    </table>
        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the first picker (child index 9). A click on bnSel1 shows Panel1 over a background
        /// with the modalBackground class. OK runs onOk1(), Cancel just closes, and Panel11 is the
        /// drag handle.
        /// </summary>
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ModalPopupExtender1";
            // Every ID set on this extender is looked up by string, so these values must match the
            // ID properties set in the builders above.
            @__ctrl.TargetControlID = "bnSel1";
            @__ctrl.PopupControlID = "Panel1";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.OkControlID = "OkButton";
            // onOk1() is a client-side function that must be defined in the page's markup. The
            // server only passes its name on.
            @__ctrl.OnOkScript = "onOk1()";
            @__ctrl.CancelControlID = "CancelButton";
            @__ctrl.DropShadow = true;
            @__ctrl.PopupDragHandleControlID = "Panel11";
            return @__ctrl;
        }
        
        /// <summary>
        /// First hidden field of the acceptor pair (child index 10). It plays the same role for the
        /// second picker as hdnAnswerSid does for the first.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnCheckSid() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnCheckSid = @__ctrl;
            @__ctrl.ID = "hdnCheckSid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden field of the acceptor pair (child index 11). It is rendered straight after
        /// hdnCheckSid.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnCheck() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnCheck = @__ctrl;
            @__ctrl.ID = "hdnCheck";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the second picker. It is child index 12 and is targeted by ModalPopupExtender2 as
        /// "bnSel2".
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSel2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bnSel2";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "选  择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drag handle of the second popup. ModalPopupExtender2 refers to it as "Panel21".
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel21() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel21";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div>
                    选择相关人员:<br />
                </div>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee selector inside the second popup. Its distinct ID keeps its child control IDs
        /// apart from the other three selectors.
        /// </summary>
        private inc_selemployee_ascx @__BuildControlSelEmployee2() {
            inc_selemployee_ascx @__ctrl;
            @__ctrl = new inc_selemployee_ascx();
            this.SelEmployee2 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SelEmployee2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm button of the second popup. A click runs onOk2().
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlOkButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.OkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OkButton2";
            @__ctrl.Text = "确定";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button of the second popup. It closes the popup without running onOk2().
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlCancelButton2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.CancelButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton2";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden container for the second popup (child index 13). It has the same layout as
        /// Panel1.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.CssClass = "modalPopup";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlPanel21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            inc_selemployee_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSelEmployee2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlOkButton2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlCancelButton2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"                    
                    </td>
                    </tr>
                    </table>
        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the second picker (child index 14): bnSel2 opens Panel2, OkButton2 runs onOk2(),
        /// CancelButton2 closes it, and Panel21 is the drag handle.
        /// </summary>
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender2() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ModalPopupExtender2";
            @__ctrl.TargetControlID = "bnSel2";
            @__ctrl.PopupControlID = "Panel2";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.OkControlID = "OkButton2";
            @__ctrl.OnOkScript = "onOk2()";
            @__ctrl.CancelControlID = "CancelButton2";
            @__ctrl.DropShadow = true;
            @__ctrl.PopupDragHandleControlID = "Panel21";
            return @__ctrl;
        }
        
        /// <summary>
        /// First hidden field of the executor pair (child index 15).
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnExecuteSid() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnExecuteSid = @__ctrl;
            @__ctrl.ID = "hdnExecuteSid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden field of the executor pair (child index 16).
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnExecute() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnExecute = @__ctrl;
            @__ctrl.ID = "hdnExecute";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the third picker (child index 17). It is targeted by ModalPopupExtender3.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSel3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bnSel3";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "选  择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drag handle of the third popup.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel31() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel31 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel31";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div>
                    选择相关人员:<br />
                </div>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee selector inside the third popup.
        /// </summary>
        private inc_selemployee_ascx @__BuildControlSelEmployee3() {
            inc_selemployee_ascx @__ctrl;
            @__ctrl = new inc_selemployee_ascx();
            this.SelEmployee3 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SelEmployee3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm button of the third popup. A click runs onOk3().
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlOkButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.OkButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OkButton3";
            @__ctrl.Text = "确定";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button of the third popup.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlCancelButton3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.CancelButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton3";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden container for the third popup (child index 18).
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel3() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.CssClass = "modalPopup";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlPanel31();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            inc_selemployee_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSelEmployee3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlOkButton3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlCancelButton3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"                    
                    </td>
                    </tr>
                    </table>
        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the third picker (child index 19): bnSel3 opens Panel3, OkButton3 runs onOk3(),
        /// CancelButton3 closes it, and Panel31 is the drag handle.
        /// </summary>
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender3() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ModalPopupExtender3";
            @__ctrl.TargetControlID = "bnSel3";
            @__ctrl.PopupControlID = "Panel3";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.OkControlID = "OkButton3";
            @__ctrl.OnOkScript = "onOk3()";
            @__ctrl.CancelControlID = "CancelButton3";
            @__ctrl.DropShadow = true;
            @__ctrl.PopupDragHandleControlID = "Panel31";
            return @__ctrl;
        }
        
        /// <summary>
        /// First hidden field of the subscriber pair (child index 20). The ID is spelled
        /// "hdnSubscibeSid", and client script and server code must use that exact spelling.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnSubscibeSid() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnSubscibeSid = @__ctrl;
            @__ctrl.ID = "hdnSubscibeSid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden field of the subscriber pair (child index 21).
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnSubscibe() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnSubscibe = @__ctrl;
            @__ctrl.ID = "hdnSubscibe";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the fourth picker (child index 22). It is targeted by ModalPopupExtender4.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSel4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bnSel4";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "选  择";
            return @__ctrl;
        }
        
        /// <summary>
        /// Drag handle of the fourth popup.
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel41() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel41 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel41";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: move;background-color:#DDDDDD;border:solid 1px Gray;color:Black");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div>
                    选择相关人员:<br />
                </div>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee selector inside the fourth popup.
        /// </summary>
        private inc_selemployee_ascx @__BuildControlSelEmployee4() {
            inc_selemployee_ascx @__ctrl;
            @__ctrl = new inc_selemployee_ascx();
            this.SelEmployee4 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "SelEmployee4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm button of the fourth popup. A click runs onOk4().
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlOkButton4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.OkButton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OkButton4";
            @__ctrl.Text = "确定";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button of the fourth popup.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlCancelButton4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.CancelButton4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton4";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden container for the fourth popup (child index 23).
        /// </summary>
        private System.Web.UI.WebControls.Panel @__BuildControlPanel4() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.CssClass = "modalPopup";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlPanel41();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
            inc_selemployee_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlSelEmployee4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table width=400 cellpadding=0 cellspacing=0 border=0>
                    <tr>
                    <td align=center>
                        "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlOkButton4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlCancelButton4();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"                    
                    </td>
                    </tr>
                    </table>
        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the fourth picker (child index 24): bnSel4 opens Panel4, OkButton4 runs onOk4(),
        /// CancelButton4 closes it, and Panel41 is the drag handle.
        /// </summary>
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender4() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ModalPopupExtender4";
            @__ctrl.TargetControlID = "bnSel4";
            @__ctrl.PopupControlID = "Panel4";
            @__ctrl.BackgroundCssClass = "modalBackground";
            @__ctrl.OkControlID = "OkButton4";
            @__ctrl.OnOkScript = "onOk4()";
            @__ctrl.CancelControlID = "CancelButton4";
            @__ctrl.DropShadow = true;
            @__ctrl.PopupDragHandleControlID = "Panel41";
            return @__ctrl;
        }
        
        /// <summary>
        /// The save button is the form's last child (index 25). It is the only control in this tree
        /// with a server-side event handler attached.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlbnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.bnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "bnSave";
            @__ctrl.CssClass = "BnCss";
            @__ctrl.Text = "保  存";
            // The handler is attached while the tree is built, before postback events are raised,
            // so a click posted back reaches bnSave_Click during the page's event phase.
            @__ctrl.Click += new System.EventHandler(this.bnSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with 26 children (indexes 0–25). It adds no literal text between them,
        /// because all markup around them comes from __Renderform1.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl1;
            // Index 0 must remain the ScriptManager: __Renderform1 renders Controls[0] first,
            // ahead of every extender.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControldlType();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControldlPriority();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxContent();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl6;
            @__ctrl6 = this.@__BuildControlhdnAnswerSid();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl7;
            @__ctrl7 = this.@__BuildControlhdnAnswer();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbnSel1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Panel @__ctrl9;
            @__ctrl9 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl9);
            AjaxControlToolkit.ModalPopupExtender @__ctrl10;
            @__ctrl10 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Each picker adds its children in the same order: two hidden fields, the select
            // button, the popup panel, then the extender. The render method depends on this order
            // of five.
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl12;
            @__ctrl12 = this.@__BuildControlhdnCheckSid();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl13;
            @__ctrl13 = this.@__BuildControlhdnCheck();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Button @__ctrl14;
            @__ctrl14 = this.@__BuildControlbnSel2();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.@__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl15);
            AjaxControlToolkit.ModalPopupExtender @__ctrl16;
            @__ctrl16 = this.@__BuildControlModalPopupExtender2();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl18;
            @__ctrl18 = this.@__BuildControlhdnExecuteSid();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl19;
            @__ctrl19 = this.@__BuildControlhdnExecute();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.Button @__ctrl20;
            @__ctrl20 = this.@__BuildControlbnSel3();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Panel @__ctrl21;
            @__ctrl21 = this.@__BuildControlPanel3();
            @__parser.AddParsedSubObject(@__ctrl21);
            AjaxControlToolkit.ModalPopupExtender @__ctrl22;
            @__ctrl22 = this.@__BuildControlModalPopupExtender3();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl24;
            @__ctrl24 = this.@__BuildControlhdnSubscibeSid();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnSubscibe();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Button @__ctrl26;
            @__ctrl26 = this.@__BuildControlbnSel4();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Panel @__ctrl27;
            @__ctrl27 = this.@__BuildControlPanel4();
            @__parser.AddParsedSubObject(@__ctrl27);
            AjaxControlToolkit.ModalPopupExtender @__ctrl28;
            @__ctrl28 = this.@__BuildControlModalPopupExtender4();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.Button @__ctrl29;
            @__ctrl29 = this.@__BuildControlbnSave();
            @__parser.AddParsedSubObject(@__ctrl29);
            // With a render delegate set, the form no longer renders its children in sequence.
            // __Renderform1 alone decides what is written and where each child appears.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's inner HTML as a table, placing each child by its index in
        /// parameterContainer.Controls, which is the form itself. If a child is added or removed in
        /// __BuildControlform1, every index after it here is wrong.
        /// </summary>
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // Continues the string resource at offset 2243 (where the head segment ended) for 655
            // characters, and writes that between the ScriptManager and the title box.
            this.WriteUTF8ResourceString(@__w, 2243, 655, false);
            parameterContainer.Controls[1].RenderControl(@__w);
            // The labels mean "Task type:" and "Task priority:". They sit in the 10%-wide label
            // cells next to the 40%-wide input cells.
            @__w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td width=10% align=right height=22>任务类型：</td>\r\n    <td width=40% align=left>\r\n        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("</td>\r\n    <td width=10% align=right>任务优先级：</td>\r\n    <td width=40% align=left>\r\n        ");
            parameterContainer.Controls[3].RenderControl(@__w);
            // The start and end date fields are plain HTML inputs, not server controls. Their
            // values come back only as form fields named txFDate and txTDate, and on focus they
            // call the client function setday.
            @__w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td align=right height=22>开始时间：</td>\r\n    <td align=left><input id=\"txFDate\" name=\"txFDate\" class=\"TxCss\" type=\"text\" value=\"");
            // The value attribute is filled from the page's FDate property at render time. TDate
            // is used the same way for the end date just below.
            @__w.Write(FDate);
            @__w.Write("\" onfocus=\"setday(this)\"  style=\"width:120px;height:16px\" /></td>\r\n    <td align=right>结束时间：</td>\r\n    <td align=left><input id=\"txTDate\" name=\"txTDate\" class=\"TxCss\" type=\"text\" value=\"");
            @__w.Write(TDate);
            @__w.Write("\" onfocus=\"setday(this)\"  style=\"width:120px;height:16px\" /></td>\r\n    </tr>\r\n    <tr>\r\n    <td align=right height=22>任务描述：</td>\r\n    <td colspan=3 align=left>");
            parameterContainer.Controls[4].RenderControl(@__w);
            // Person-in-charge row: a read-only text input shows AnswerName, followed by the
            // hidden pair, the select button, the popup panel and its extender (indexes 5–9).
            @__w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td align=right height=22>任务负责人：</td>\r\n    <td align=left>\r\n    <input id=\"txAnswer\" name=\"txAnswer\" readonly value=\"");
            @__w.Write(AnswerName);
            @__w.Write("\" type=\"text\" class=\"TxCss\" size=\"40\" />\r\n       ");
            parameterContainer.Controls[5].RenderControl(@__w);
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[9].RenderControl(@__w);
            // Acceptor cell in the same row: CheckName in a read-only input, then indexes 10–14.
            @__w.Write("\r\n    </td>\r\n    <td align=right>任务验收人：</td>\r\n    <td align=left>\r\n    <input id=\"txCheck\" name=\"txCheck\" readonly value=\"");
            @__w.Write(CheckName);
            @__w.Write("\" type=\"text\" class=\"TxCss\" size=\"40\" />\r\n       ");
            parameterContainer.Controls[10].RenderControl(@__w);
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[14].RenderControl(@__w);
            // Executor row: ExecuteName in a read-only input, then indexes 15–19.
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td align=right height=22>任务执行人：</td>\r\n    <td align=left>\r\n    <input id=\"txExecute\" name=\"txExecute\" readonly value=\"");
            @__w.Write(ExecuteName);
            @__w.Write("\" type=\"text\" class=\"TxCss\" size=\"40\" />\r\n       ");
            parameterContainer.Controls[15].RenderControl(@__w);
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[19].RenderControl(@__w);
            // Subscriber cell: SubscibeName in a read-only input, then indexes 20–24.
            @__w.Write("\r\n    </td>\r\n    <td align=right>任务订阅人：</td>\r\n    <td align=left>\r\n    <input id=\"txSubscibe\" name=\"txSubscibe\" readonly value=\"");
            @__w.Write(SubscibeName);
            @__w.Write("\" type=\"text\" class=\"TxCss\" size=\"40\" />\r\n       ");
            parameterContainer.Controls[20].RenderControl(@__w);
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n        ");
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n    </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=4 align=center height=25>\r\n        ");
            // Index 25 is the save button, centred in the last row, with a plain link back to
            // TaskList.aspx beside it.
            parameterContainer.Controls[25].RenderControl(@__w);
            // This closes the table, including the part opened in the resource segment written at
            // offset 2243.
            @__w.Write("\r\n        &nbsp;&nbsp;&nbsp;&nbsp;\r\n        <a href=\"TaskList.aspx\">返回</a>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Builds the whole page: doctype and &lt;html&gt; literal, &lt;head&gt;, the opening
        /// &lt;body&gt;, the form, then the closing tags. The page renders these five children in
        /// order, since no render delegate is set here.
        /// </summary>
        private void @__BuildControlTree(task_mytask_taskpub_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            // Culture is set up before any control is created, so anything culture-sensitive built
            // afterwards uses the request's culture.
            this.InitializeCulture();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            // The head builder reads the string resource, so the resource pointer must already be
            // set. FrameworkInitialize ensures this.
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl3;
            @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs early in the page lifecycle. It sets the resource pointer, builds the tree, adds
        /// file dependencies and turns on request validation, and the first two steps must stay in
        /// this order.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared resource before __BuildControlTree, whose head builder
            // reads offset 0 from it.
            this.SetStringResourcePointer(global::ASP.task_mytask_taskpub_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the static dependency list prepared in the constructor, so ASP.NET can
            // watch the four files named there.
            this.AddWrappedFileDependencies(global::ASP.task_mytask_taskpub_aspx.@__fileDependencies);
            // Marks the request's form, query string and cookie collections for validation when
            // they are first read. Later reads of posted values can then throw if they hold
            // markup-like input.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value. ASP.NET mixes the page type hash into view state validation, so
        /// changing it makes view state posted from pages rendered earlier fail.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1804311947;
        }
        
        /// <summary>
        /// Delegates to the base implementation, which runs the full page lifecycle for this
        /// request.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
