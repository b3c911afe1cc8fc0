/*
 * Serves a chat room page whose client script calls the server methods marked [AjaxMethod] through
 * the Ajax library. On first load it fills three drop-down lists: actions and faces from
 * NetactionBLL with type codes 1 and 2, and fonts from NetfontBLL. SendMsg stores one message row
 * for a board. GetNewMsgString reads back the newest row for the current user and that board and
 * renders it as one HTML span. Both methods take the user name from the UserNameA cookie, and
 * Logout passes the same name to the UserLogout stored procedure.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Ajax;

	public partial class Communion_NetMeeting_ChatRoom : ParentPage, IRequiresSessionState
	{

		#region Web 窗体设计器生成的代码
		/// <summary>
		/// The module code is set to empty, and the ParentPage login and permission checks run
		/// before base.OnInit raises the Init event.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			m_ModuleCode = "";
			this.CheckLogin(true);
			CheckPerm();
			base.OnInit(e);
		}

		#endregion

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Registration runs on every request, postbacks included. The lists below are bound
            // only on the first request and keep their items through view state after that.
            Utility.RegisterTypeForAjax(typeof(Communion_NetMeeting_ChatRoom), this.Page);
            if(!Page.IsPostBack)
            {
                BindAction();			    
                BindFace();						
                BindFont();		
            }


        }
        /// <summary>
        /// Each binder filters by a type code and loads all matching rows into a DataTable. It
        /// closes and disposes the BLL object before binding, so the list shows Name as text and
        /// carries Des as the item value.
        /// </summary>
        public void BindAction()
        {
            DallaVan.BLL.NetactionBLL action = new DallaVan.BLL.NetactionBLL(Page);
            action.QueryType(1);
            DataTable dt = action.GetList();
            action.Close();
            action.Dispose();
            dlAction.DataSource=dt;
            dlAction.DataTextField="Name";
            dlAction.DataValueField="Des";
            dlAction.DataBind();

        }
        public void BindFace()
        {
            DallaVan.BLL.NetactionBLL action = new DallaVan.BLL.NetactionBLL(Page);
            action.QueryType(2);
            DataTable dt = action.GetList();
            action.Close();
            action.Dispose();
            dlFace.DataSource=dt;
            dlFace.DataTextField="Name";
            dlFace.DataValueField="Des";
            dlFace.DataBind();
        }
        public void BindFont()
        {
            DallaVan.BLL.NetfontBLL font = new DallaVan.BLL.NetfontBLL(Page);
            font.QueryType(1);
            DataTable dt = font.GetList();
            font.Close();
            font.Dispose();
            dlFont.DataSource=dt;
            dlFont.DataTextField="Name";
            dlFont.DataValueField="Des";
            dlFont.DataBind();
        }


        public string UserName
        {
            get
            {
                return Context.Request.Cookies["UserNameA"].Value;
            }
        }


        /// <summary>
        /// Rows are filtered by FromUser equal to the current user and by board, then sorted by Sid
        /// descending, so row 0 has the highest Sid. For Sids 5 and 9, only the row with Sid 9 is
        /// rendered. An empty string comes back when no row matches.
        /// </summary>
        [AjaxMethod]    
        public string GetNewMsgString(int BoardSid)
        {
            string ret="";
            DallaVan.BLL.NetchatBLL chat = new DallaVan.BLL.NetchatBLL(Page);
            chat.QueryFromUser(UserName);
            chat.QueryBoardSid(BoardSid);
            chat.Order=" Sid desc";
            DataTable dt= chat.GetList();
            chat.Close();
            chat.Dispose();
            
            if(dt.Rows.Count>0)
            {
                string FromUser=dt.Rows[0]["FromUser"].ToString();
                string ToUser=dt.Rows[0]["ToUser"].ToString();
                string Content=dt.Rows[0]["Content"].ToString();
                string Act=dt.Rows[0]["Act"].ToString();
                // A non-blank action is wrapped in brackets, so "wave" becomes 【wave】.
                if(Act.Trim()!="")
                    Act="【"+ Act +"】";
                string Face=dt.Rows[0]["Face"].ToString();
                string Font=dt.Rows[0]["Font"].ToString();
                string Color=dt.Rows[0]["Color"].ToString();
                // Only the short time of day in the current culture is shown, and the date is
                // dropped.
                string PubTime=Convert.ToDateTime(dt.Rows[0]["PubTime"]).ToShortTimeString();
                // Every field goes through EncodeText except Content, which only has its angle
                // brackets escaped, and PubTime, which is already formatted. Color is written
                // after '#' in the style attribute.
                if(FromUser!="")
                   ret+=string.Format("<span class='chatmsg' style='COLOR: #{0};font-size:{1}'>{2}&nbsp;{3}&nbsp;对{4}&nbsp;{5}：{6}({7})</span><br>",
                                EncodeText(Color),EncodeText(Font),EncodeText(FromUser),EncodeText(Act),EncodeText(ToUser),EncodeText(Face),Replace_GTLT(Content),
                            PubTime);
                else     
                    ret+=string.Format("<span class='chatmsg' style='COLOR: #{0}'>{1}</span><br>",EncodeText(Color),EncodeText(FromUser)); 
                
            }
            
            return ret;
        }

        private string EncodeText(string strInput)
        {
            // HtmlEncode output also has single quotes turned into &#39;, so values can sit inside
            // the single-quoted style and class attributes built below.
            return HttpUtility.HtmlEncode(strInput).Replace("'","&#39;");
        }

        /// <summary>
        /// Only &lt; and &gt; are escaped; ampersands and quotes pass through unchanged.
        /// </summary>
        private string Replace_GTLT(string strInput)
        {
            string ret=strInput.Replace("<","&lt;");
            ret=ret.Replace(">","&gt;");
            return ret;
        }

        /// <summary>
        /// Returns 你 ("you") when the input equals the current user name, otherwise returns the
        /// input unchanged.
        /// </summary>
        private string TestYourself(string strInput)
        {
            if(strInput==UserName)
                return "你";
            return strInput;

        }

        /// <summary>
        /// Runs the SetMsgPos stored procedure for the cookie user on a new connection built from
        /// the ConnectionString app setting.
        /// </summary>
        private void SetMsgPos()
        {
            SqlConnection cn=new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"]);
            SqlCommand cm=cn.CreateCommand();
            cm.CommandType=CommandType.StoredProcedure;
            cm.CommandText="SetMsgPos";
            cm.Parameters.Add("@username",UserName);
            cn.Open();
            cm.ExecuteNonQuery();
            cn.Close();
        }

        /// <summary>
        /// The sender always comes from the cookie, never from a parameter. Each row is stored with
        /// IsPublic 1 and the server's current time. Convert.ToInt32 turns a null BoardSid into 0
        /// and throws on non-numeric text before the row is added.
        /// </summary>
        [AjaxMethod]
        public void SendMsg(string ToUser,string Content,string Act,string Face,
            string Font,string Color,string BoardSid)
        {
            DallaVan.BLL.NetchatBLL chat=new DallaVan.BLL.NetchatBLL(Page);
            DallaVan.Model.Netchat model =new DallaVan.Model.Netchat();
            model.FromUser=UserName;
            model.ToUser=ToUser;
            model.Content=Content;
            model.Act=Act;
            model.Face=Face;
            model.Font=Font;
            model.Color=Color;
            model.IsPublic=1;
            model.BoardSid=Convert.ToInt32(BoardSid);
            model.PubTime=System.DateTime.Now;
            chat.Add(model);
            chat.Close();
            chat.Dispose();

        }



        /// <summary>
        /// Uses the same connection and stored-procedure pattern as SetMsgPos, calling UserLogout
        /// for the cookie user.
        /// </summary>
        [AjaxMethod]
        public void Logout()
        {
            SqlConnection cn=new SqlConnection(System.Configuration.ConfigurationManager.AppSettings["ConnectionString"]);
            SqlCommand cm=cn.CreateCommand();
            cm.CommandType=CommandType.StoredProcedure;
            cm.CommandText="UserLogout";
            cm.Parameters.Add("@username",UserName);
            cn.Open();
            cm.ExecuteNonQuery();
            cn.Close();
        }




    }
