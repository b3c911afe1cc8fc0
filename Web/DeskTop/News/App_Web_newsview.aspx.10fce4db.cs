/*
 * Shows one news item chosen by the Sid request value and lets the viewer post a comment on it.
 * DeskTop_News_NewsView loads the item in Page_Load into public string fields, and the form's
 * render delegate later writes those fields into an HTML table. The comment table stays hidden
 * unless the item's AllowRemark formats as "1". bnSave_Click builds a remark record from the text
 * box, the anonymous check box and the same Sid, and adds it through the remark business class.
 * The ASP class builds the control tree in FrameworkInitialize and wires bnSave's Click to
 * bnSave_Click.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Page logic for the news view; implementing IRequiresSessionState gives the handler read and
/// write access to session state.
/// </summary>
public class DeskTop_News_NewsView : ParentPage, System.Web.SessionState.IRequiresSessionState {

                     /// <summary>
                     /// The display fields start empty, so a request without Sid renders every
                     /// label with a blank value and no Tip.
                     /// </summary>
                     public  string sTitle="";
                public string TypeName="";
                  public string Content="";
                  public  string UserName="";
                    public  string Pubdate="";
                     public  string AllowRemark="";
                     public string Tip="";
                      /// <summary>
                      /// Raw Sid text, kept so the render delegate of Table1's second row can put
                      /// it, URL-encoded, into the link to RemarkList.aspx.
                      /// </summary>
                      public string NewsSid = "";


    /// <summary>
    /// Runs on every request, postbacks included, because it does not check IsPostBack, so the item
    /// is reloaded before bnSave_Click runs. It also runs before rendering, so the fields are
    /// filled by the time the render delegates read them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        if (Request["Sid"] != null)
        {
            // The same Sid text is stored as is and then parsed by Convert.ToInt32; a non-numeric
            // value such as "abc" throws FormatException at the parse.
            NewsSid = Request["Sid"].ToString(); 
            DallaVan.BLL.NewsBLL bll = new DallaVan.BLL.NewsBLL(this.Page);
            DallaVan.Model.News model = bll.Get(Convert.ToInt32(Request["Sid"]));
            sTitle = model.Title;
          
          
            // The item's TypeSid is converted to int and resolved through the inherited
            // GetNewstypeName; the result fills the category row.
            TypeName = GetNewstypeName(Convert.ToInt32(model.TypeSid));
            Content = model.Content;
           
            Pubdate = model.Pubdate.ToString();
            AllowRemark = model.AllowRemark.ToString();
            // The item's UserSid is passed as the middle argument of the inherited
            // GetEmployeeName, and the result fills the publisher row.
            UserName = GetEmployeeName(0, Convert.ToInt32(model.UserSid), 2);
            // AllowRemark is compared as text, so the value must format as exactly "1". Any other
            // text, for example "0", leaves Table1 hidden and sets Tip instead.
            if (AllowRemark.Equals("1"))
              {
                  // Table1 is built with Visible false, so this line is the only place it is
                  // shown. A hidden control renders nothing, so the comment box, check box and
                  // button then do not appear.
                  Table1.Visible = true;
              }
            else
               {
                   // Tip is written into the comment row just before Table1, so it takes the place
                   // of the comment controls.
                   Tip = "该新闻禁止评论";
              }
        }
    }
    
    /// <summary>
    /// Clears m_ModuleCode and calls the inherited CheckLogin(true) before base.OnInit. This order
    /// puts the call ahead of the Init event and Page_Load.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        m_ModuleCode = "";
        base.CheckLogin(true); //验证登陆
        base.OnInit(e);
    }

    /// <summary>
    /// Click handler for bnSave. It runs on postback after Page_Load, and it saves one remark for
    /// the item named by Sid.
    /// </summary>
    protected void bnSave_Click(object sender, EventArgs e)
     {
        DallaVan.BLL.NewsremarkBLL bll = new DallaVan.BLL.NewsremarkBLL(this.Page);
        DallaVan.Model.Newsremark model = new DallaVan.Model.Newsremark();
        model.Content = txContent.Text;
        // When the anonymous box is ticked the remark is stored with UserSid -1; otherwise it uses
        // the inherited m_UserSid converted to int.
        if (CheckBox1.Checked == true)
          {
              model.UserSid = -1;
          }
        else
          {
              model.UserSid = Convert.ToInt32(m_UserSid);
          }
        model.PubIp = "";
        // Reads Sid from the request again, so the postback must still carry the same Sid the page
        // was opened with.
        model.NewsSid = Convert.ToInt32(Request["Sid"]);
        model.Pubdate = System.DateTime.Now;
        // The alert script is registered only when Add returns true; on false the page re-renders
        // with no message. The script text carries its own script tags.
        if (bll.Add(model) == true)
             {
                 this.Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('发布成功!');</script>");
              }
    }

    /// <summary>
    /// Control fields, assigned by the builder methods in the ASP class when the control tree is
    /// built.
    /// </summary>
    protected System.Web.UI.ScriptManager ScriptManager1;
    
    protected System.Web.UI.WebControls.TextBox txContent;
    
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    
    protected AjaxControlToolkit.ValidatorCalloutExtender ValidatorCalloutExtender1;
    
    protected System.Web.UI.WebControls.CheckBox CheckBox1;
    
    protected System.Web.UI.WebControls.Button bnSave;
    
    protected System.Web.UI.HtmlControls.HtmlTable Table1;
    
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// Hides the base Profile with one typed as DefaultProfile, by casting Context.Profile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Hides the base ApplicationInstance with one typed as ASP.global_asax, by casting the
    /// context's application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    public DeskTop_News_NewsView() {
    }
}
namespace ASP {
    
    
    /// <summary>
    /// Handler class for NewsView.aspx. It inherits the page logic above and adds the
    /// control-building code.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_news_newsview_aspx : global::DeskTop_News_NewsView, System.Web.IHttpHandler {
        
        /// <summary>
        /// On the first construction it loads the string resource and the wrapped file dependencies
        /// into static fields, guarded by __initialized. Every instance sets the virtual path and
        /// ScriptTimeout.
        /// </summary>
        public desktop_news_newsview_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/DeskTop/News/NewsView.aspx";
            if ((global::ASP.desktop_news_newsview_aspx.@__initialized == false)) {
                global::ASP.desktop_news_newsview_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[2];
                dependencies[0] = "~/DeskTop/News/NewsView.aspx";
                dependencies[1] = "~/DeskTop/News/NewsView.aspx.cs";
                global::ASP.desktop_news_newsview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_news_newsview_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// These three statics are shared by all instances and are filled once by the constructor;
        /// FrameworkInitialize reads them on every request.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        private static object @__stringResource;
        
        public override int GetTypeHashCode() {
            return -457516559;
        }
        
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Builds the head element with the title first and the stylesheet link second, in the
        /// order they are added.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            {
                __ctrl1 = this.__BuildControl__control3();
                __ctrl.Controls.Add(__ctrl1);
                __ctrl2 = this.__BuildControl__control4();
                __ctrl.Controls.Add(__ctrl2);
            }
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("无标题页"));
            return __ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            System.Web.UI.IAttributeAccessor __attrAccessor = ((System.Web.UI.IAttributeAccessor)(__ctrl));
            // The href is relative to the page's folder, so from ~/DeskTop/News it goes up two
            // levels, resolving to ~/Css/css.css.
            __attrAccessor.SetAttribute("href", @"../../Css/css.css");
            __attrAccessor.SetAttribute("rel", @"stylesheet");
            __attrAccessor.SetAttribute("type", @"text/css");
            return __ctrl;
        }

        global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager __ctrl;
            __ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// Multi-line comment box sized 300 by 100 pixels; bnSave_Click reads its Text.
        /// </summary>
        global::System.Web.UI.WebControls.TextBox __BuildControltxContent() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txContent = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txContent";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Display is None, so the error text is not shown inline. It is shown through the callout
        /// extender, which finds this validator by its ID.
        /// </summary>
        global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "RequiredFieldValidator1";
            // Must match the ID set on the text box ("txContent"), or the validator cannot find
            // its target.
            __ctrl.ControlToValidate = "txContent";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            __ctrl.ErrorMessage = "评论内容不能为空!";
            return __ctrl;
        }
        
        global::AjaxControlToolkit.ValidatorCalloutExtender __BuildControlValidatorCalloutExtender1() {
            global::AjaxControlToolkit.ValidatorCalloutExtender __ctrl;
            __ctrl = new global::AjaxControlToolkit.ValidatorCalloutExtender();
            this.ValidatorCalloutExtender1 = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(__ctrl)).ID = "ValidatorCalloutExtender1";
            ((System.Web.UI.ExtenderControl)(__ctrl)).TargetControlID = "RequiredFieldValidator1";
            return __ctrl;
        }
        
        global::System.Web.UI.WebControls.CheckBox __BuildControlCheckBox1() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.CheckBox1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CheckBox1";
            __ctrl.Text = "匿名";
            return __ctrl;
        }
        
        global::System.Web.UI.WebControls.Button __BuildControlbnSave() {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.bnSave = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "bnSave";
            __ctrl.CssClass = "BnCss";
            __ctrl.Text = "发  布";
            // This subscription is what connects the button to bnSave_Click.
            __ctrl.Click += new System.EventHandler(this.bnSave_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the comment table hidden by default; Page_Load shows it only for items that allow
        /// remarks. Row one holds the text box, the validator and the callout, and row two holds
        /// the check box, the button and the remark link.
        /// </summary>
        global::System.Web.UI.HtmlControls.HtmlTable __BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.Table1 = __ctrl;
            __ctrl.Width = "400";
            __ctrl.CellPadding = 0;
            __ctrl.CellSpacing = 0;
            __ctrl.Border = 0;
            __ctrl.ID = "Table1";
            __ctrl.Visible = false;
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            global::System.Web.UI.WebControls.TextBox __ctrl3;
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            global::AjaxControlToolkit.ValidatorCalloutExtender __ctrl5;
            {
                __ctrl1 = new System.Web.UI.HtmlControls.HtmlTableRow();
                {
                    __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                    __ctrl.Rows.Add(__ctrl1);
                    __ctrl1.Cells.Add(__ctrl2);
                    __ctrl2.Controls.Add(new System.Web.UI.LiteralControl("\r\n     "));
                    __ctrl3 = this.__BuildControltxContent();
                    __ctrl2.Controls.Add(__ctrl3);
                    __ctrl2.Controls.Add(new System.Web.UI.LiteralControl("\r\n    "));
                    __ctrl4 = this.__BuildControlRequiredFieldValidator1();
                    __ctrl2.Controls.Add(__ctrl4);
                    __ctrl2.Controls.Add(new System.Web.UI.LiteralControl("\r\n        "));
                    __ctrl5 = this.__BuildControlValidatorCalloutExtender1();
                    __ctrl2.Controls.Add(__ctrl5);
                    __ctrl2.Controls.Add(new System.Web.UI.LiteralControl("\r\n    "));
                    __ctrl2.Align = "center";
                }
            }
            {
                global::System.Web.UI.WebControls.CheckBox __ctrl6;
                global::System.Web.UI.WebControls.Button __ctrl7;
                __ctrl1 = new System.Web.UI.HtmlControls.HtmlTableRow();
                {
                    __ctrl2 = new System.Web.UI.HtmlControls.HtmlTableCell("td");
                    __ctrl.Rows.Add(__ctrl1);
                    __ctrl1.Cells.Add(__ctrl2);
                    __ctrl6 = this.__BuildControlCheckBox1();
                    __ctrl2.Controls.Add(__ctrl6);
                    __ctrl7 = this.__BuildControlbnSave();
                    __ctrl2.Controls.Add(__ctrl7);
                    __ctrl2.Height = "24";
                    __ctrl2.Align = "center";
                    // The delegate renders the cell's children by index, so Controls[0] is
                    // CheckBox1 and Controls[1] is bnSave because of the add order above. Swapping
                    // those adds swaps them on screen.
                    __ctrl2.SetRenderMethodDelegate(delegate(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
                        __w.Write("\r\n        ");
                        ((System.Web.UI.Control)(parameterContainer.Controls[0])).RenderControl(__w);
                        __w.Write("&nbsp; &nbsp;");
                        ((System.Web.UI.Control)(parameterContainer.Controls[1])).RenderControl(__w);
                        __w.Write("\r\n            &nbsp;&nbsp;<a href=\"RemarkList.aspx?NewsSid=");
                        // NewsSid is read at render time, after Page_Load. For Sid "12" the link
                        // becomes RemarkList.aspx?NewsSid=12, and with no Sid the query value is
                        // empty.
                        __w.Write(System.Web.HttpUtility.UrlEncode(NewsSid));
                        __w.Write("\">\r\n    全部评论</a>\r\n            ");
                    });
                }
            }
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the form with ScriptManager1 as child 0 and Table1 as child 1; the render
        /// delegate below depends on those positions.
        /// </summary>
        global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            global::System.Web.UI.ScriptManager __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            {
                __ctrl1 = this.__BuildControlScriptManager1();
                __ctrl.Controls.Add(__ctrl1);
                __ctrl2 = this.__BuildControlTable1();
                __ctrl.Controls.Add(__ctrl2);
                __ctrl.SetRenderMethodDelegate(delegate(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
                    __w.Write("\r\n    ");
                    ((System.Web.UI.Control)(parameterContainer.Controls[0])).RenderControl(__w);
                    // Writes 738 bytes starting at offset 0 of the page's UTF-8 string resource,
                    // set by FrameworkInitialize, ahead of the title cell.
                    this.WriteUTF8ResourceString(__w, 0, 738, false);
                    // The title is HTML-encoded before writing, so characters like < appear as
                    // text.
                    __w.Write(System.Web.HttpUtility.HtmlEncode(sTitle));
                    __w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>所属类别：</td>\r\n    <td align=left>");
                    __w.Write(TypeName);
                    __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>新闻内容：</td>\r\n    <td align=left>");
                    __w.Write(Content);
                    __w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>发布者：</td>\r\n    <td align=left>");
                    __w.Write(UserName);
                    __w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>发布时间：</td>\r\n    <td align=left>");
                    __w.Write(Pubdate);
                    __w.Write("</td>\r\n    </tr>\r\n    <tr>\r\n    <td height=25 align=right>我要评论：</td>\r\n    <td align=left>\r\n    ");
                    // Tip is empty unless Page_Load found that remarks are disabled, so normally
                    // only Table1 follows here.
                    __w.Write(Tip);
                    __w.Write("\r\n    ");
                    ((System.Web.UI.Control)(parameterContainer.Controls[1])).RenderControl(__w);
                    __w.Write("\r\n    \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n    <td colspan=2 style=\"height: 25px\" align=center></td>\r\n    </tr>\r\n    </table>\r\n    </td>\r\n    </tr>\r\n    </table>\r\n    ");
                });
            }
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the page as literal doctype and html text, the head, the body opening, the
        /// form, and the closing tags, in that order.
        /// </summary>
        private void __BuildControlTree(desktop_news_newsview_aspx __ctrl) {
            // Culture is set up before any control is built, so later formatting uses it.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            {
                ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" >\r\n"));
                __ctrl1 = this.__BuildControl__control2();
                __ctrl.Controls.Add(__ctrl1);
                ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
                __ctrl2 = this.__BuildControlform1();
                __ctrl.Controls.Add(__ctrl2);
                ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            }
        }
        
        /// <summary>
        /// The string resource pointer is set here so the form's render delegate can write from it.
        /// The tree is then built and the file dependencies are attached.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.desktop_news_newsview_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_news_newsview_aspx.@__fileDependencies);
            // Turns on request validation for later reads of the form, query string and cookies,
            // which includes Page_Load's read of Sid.
            this.Request.ValidateInput();
        }
    }
}
