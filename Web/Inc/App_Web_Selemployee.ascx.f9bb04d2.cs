/*
 * Builds the control tree for the employee picker at ~/Inc/SelEmployee.ascx by subclassing
 * Inc_SelEmployee, so the protected fields declared there are filled in and its handlers are wired
 * to events. FrameworkInitialize points the control at the shared string resource and then calls
 * __BuildControlTree. That method adds an UpdatePanel whose content template,
 * __BuildControl__control2, creates a radio list, two hidden dropdowns, a source and a selected
 * list box and four image buttons, interleaved with literal table markup. Each builder assigns its
 * field before setting properties and attaching handlers, so the base class works with the same
 * instances that get rendered.
 */
namespace ASP {
    
    
    /// <summary>
    /// inc_selemployee_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class inc_selemployee_ascx : global::Inc_SelEmployee {
        
        /// <summary>
        /// Static, so it is shared by every instance: only a constructor call that finds it false
        /// reads the string resource.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Resource block handed to SetStringResourcePointer; the resource-based literals in the
        /// template slice their markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The virtual path sets the control's own folder, ~/Inc/, and the relative ImageUrl values
        /// such as ../Images/sel1.gif resolve against it to ~/Images/.
        /// </summary>
        public inc_selemployee_ascx() {
            this.AppRelativeVirtualPath = "~/Inc/SelEmployee.ascx";
            if ((@__initialized == false)) {
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Option "0" ("All") starts selected, which matches Page_Load binding every active
        /// employee on first load; the handler's case "0" does the same.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "0";
            @__ctrl.Text = "全体";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "1" ("By department") makes the handler show dlDepart.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "按部门";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "2" ("By role") makes the handler show dlRule.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "按角色";
            return @__ctrl;
        }
        
        /// <summary>
        /// Add order fixes the indexes 0, 1 and 2, but the handler switches on Value, not on index.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control4());
            @__ctrl.Add(this.@__BuildControl__control5());
            @__ctrl.Add(this.@__BuildControl__control6());
        }
        
        /// <summary>
        /// AutoPostBack makes every change of mode post back at once, so
        /// RadioButtonList1_SelectedIndexChanged runs without a separate submit.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlRadioButtonList1() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            // The field is set first so the base class's handlers and Page_Load reach this same
            // instance.
            this.RadioButtonList1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit settings below, so those settings
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadioButtonList1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.@__BuildControl__control3(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.RadioButtonList1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden; only the handler's case "1" shows it. AutoPostBack reloads lbEmployee as
        /// soon as a department is picked.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlDepart() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlDepart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlDepart";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Visible = false;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dlDepart_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts hidden; only the handler's case "2" shows it. AutoPostBack reloads lbEmployee as
        /// soon as a role is picked.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControldlRule() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.dlRule = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlRule";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Visible = false;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.dlRule_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Candidate list. Multiple selection lets ImageButton1 move several entries at once. It is
        /// 370px tall here, and the handler sets it to 357px when a dropdown becomes visible.
        /// </summary>
        private System.Web.UI.WebControls.ListBox @__BuildControllbEmployee() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbEmployee = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbEmployee";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(370D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip "Select": moves the highlighted entries from lbEmployee to lbsEmployee.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "../Images/sel1.gif";
            @__ctrl.ToolTip = "选择";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip "Cancel": moves the highlighted entries back from lbsEmployee.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageUrl = "../Images/sel2.gif";
            @__ctrl.ToolTip = "取消";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip "Select all": moves every entry of lbEmployee across.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.ImageUrl = "../Images/sel3.gif";
            @__ctrl.ToolTip = "全部选择";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip "Cancel all": returns every entry of lbsEmployee.
        /// </summary>
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton4";
            @__ctrl.ImageUrl = "../Images/sel4.gif";
            @__ctrl.ToolTip = "全部取消";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton4_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the picked employees. It has the same size and multiple selection as lbEmployee,
        /// so entries can be moved back in groups.
        /// </summary>
        private System.Web.UI.WebControls.ListBox @__BuildControllbsEmployee() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbsEmployee = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsEmployee";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(370D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the UpdatePanel instantiates its template. The order of AddParsedSubObject
        /// calls is the render order, so the literals must stay between their controls to keep the
        /// table tags balanced.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n<table width=400 align=\"center\" cellpadding=0 cellspacing=0 border=0>\r\n" +
                    "<tr>\r\n<td height=30>\r\n    "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = this.@__BuildControlRadioButtonList1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This literal's text is read from the shared string resource instead of an inline
            // string.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 297, true));
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControldlDepart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControldlRule();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                </tr>\r\n                <tr>\r\n              " +
                    "  <td align=left valign=top>\r\n                "));
            System.Web.UI.WebControls.ListBox @__ctrl4 = this.@__BuildControllbEmployee();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Another slice of the shared string resource, placed between the candidate list and
            // the first button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(297, 361, true));
            System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                </tr>\r\n                <tr>\r\n            " +
                    "    <td align=center height=50>\r\n                "));
            System.Web.UI.WebControls.ImageButton @__ctrl6 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                </tr>\r\n                <tr>\r\n    " +
                    "            <td align=center height=50>\r\n                "));
            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                </tr>\r\n                <tr>\r\n    " +
                    "            <td align=center height=50>\r\n                "));
            System.Web.UI.WebControls.ImageButton @__ctrl8 = this.@__BuildControlImageButton4();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                </tr>\r\n                </table>\r\n    " +
                    "            </td>\r\n                <td width=40% align=center valign=middle>\r\n   " +
                    "                 "));
            System.Web.UI.WebControls.ListBox @__ctrl9 = this.@__BuildControllbsEmployee();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                </table>\r\n</t" +
                    "d>\r\n</tr>\r\n</table>\r\n                    "));
        }
        
        /// <summary>
        /// The content sits in an UpdatePanel, so postbacks from the radio list, dropdowns and
        /// buttons refresh only this region with partial rendering. That needs a ScriptManager on
        /// the hosting page.
        /// </summary>
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The template is a delegate to __BuildControl__control2, so the controls inside are
            // created by the panel, not here.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        private void @__BuildControlTree(inc_selemployee_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n"));
        }
        
        /// <summary>
        /// SetStringResourcePointer must run before __BuildControlTree, because the resource-based
        /// literals read from the pointer while the tree is built.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
