/*
 * Sends an SMS from a desktop page and logs it in the MobileMsg table. The click handler reads the
 * semicolon-separated numbers posted in Hidden1 and sends them through the SmsService web
 * reference in pieces of up to 1200 characters. After each accepted piece, it calls InsertMessage,
 * which stores one row per number. Every service call carries a random user ID and a signature
 * that GetHashPassword builds from that ID and the hashed configured password.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using DallaVan.BLL;
using System.Security.Cryptography;
using System.Text;

public partial class DeskTop_Msg_MobliePub : ParentPage
{
 
	protected void Page_Load(object sender, EventArgs e)
	{

        // Client script handlers are attached here, so whether ButSendNow posts back depends on
        // what f1 returns in the browser.
        this.ButAddPhrase.Attributes["onclick"] = "return OpenPhrase();";
        this.ButSendNow.Attributes["onclick"] = "return f1();";
        TxtSendTime.Attributes.Add("onfocus", "setday(this)");
	}
	override protected void OnInit(EventArgs e)
	{
		// The module code is set before CheckLogin and CheckPerm run, and both checks run before
		// base.OnInit.
		m_ModuleCode = "001005002001";
		this.CheckLogin(true);
		this.CheckPerm();

		base.OnInit(e);
	}

    public void InsertMessage(string str, string content, string IsTime,string Regdate)
    {
        string strSql = "";
        string pubdate = "";
        
        // A string of up to 11 characters is stored as a single row; anything longer is split on
        // semicolons with one row per segment.
        if (str.Length <= 11)
        {
            if (Regdate.Equals(""))
            {
                strSql = "insert into MobileMsg(Content,SendMobile,Pubdate,IsTime) values(@Content,@SendMobile,@Pubdate,@IsTime)";
                // With no scheduled time, the current server time is stored in its default string
                // form; otherwise the Regdate text is stored unchanged.
                pubdate = System.DateTime.Now.ToString();
            }
            else
            {
                strSql = "insert into MobileMsg(Content,SendMobile,Pubdate,IsTime) values(@Content,@SendMobile,@Pubdate,@IsTime)";
                pubdate = Regdate;
            }
            SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], System.Data.CommandType.Text, strSql,
                new SqlParameter("@Content", content), new SqlParameter("@SendMobile", str), new SqlParameter("@Pubdate", pubdate), new SqlParameter("@IsTime", IsTime));

            return;
        }
        else
        {
            
            str = str.Substring(0, str.Length);

            //拆分手机号
            string[] phoneList = str.Split(new char[] { ';' });

            // Every split segment yields a row, so a trailing semicolon also produces a row with
            // an empty number.
            foreach(string phone in phoneList)
            {
                if (Regdate.Equals(""))
                {
                    strSql = "insert into MobileMsg(Content,SendMobile,Pubdate,IsTime) values(@Content,@SendMobile,@Pubdate,@IsTime)";
                    pubdate = System.DateTime.Now.ToString();
                }
                else
                {
                    strSql = "insert into MobileMsg(Content,SendMobile,Pubdate,IsTime) values(@Content,@SendMobile,@Pubdate,@IsTime)";
                    pubdate = Regdate;
                }

                SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], System.Data.CommandType.Text, strSql,
                    new SqlParameter("@Content", content), new SqlParameter("@SendMobile", phone), new SqlParameter("@Pubdate", pubdate), new SqlParameter("@IsTime", IsTime));
            }
        }
    }

    /// <summary>
    ///  MD5加密
    /// </summary>
    public string GetHashPassword(string serid)
    {
        ASCIIEncoding enc = new ASCIIEncoding();

        MD5 md5 = new MD5CryptoServiceProvider();

        byte[] msg = md5.ComputeHash(enc.GetBytes(serid));

        string password = "";

        foreach (byte b in msg)
        {
            // Each byte becomes exactly two uppercase hex digits, so the result is always 32
            // characters; for example, byte 10 gives "0A" and byte 171 gives "AB".
            if (b < 16)
            {
                password = password + "0" + b.ToString("X");
            }
            else
            {
                password = password + b.ToString("X");
            }
        }
        return password;
    }

    //发送短信
    protected void ButSendNow_Click(object sender, ImageClickEventArgs e)
    {
        string phone = "";
        string SMSContent = "";
        string TimeSend = "";
        string IsTime = "";
        string subPhone = "";

        if (Request.Form["Hidden1"] != null)
            phone = Request.Form["Hidden1"];
        
        SMSContent = txtMsg.Text;
        Response.Write(Server.HtmlEncode(phone) + "<br>" + Server.HtmlEncode(SMSContent));
        if (ChBTime.Checked)
        {
            TimeSend = TxtSendTime.Text;
            IsTime = "1";
        }
        else
            IsTime = "0";

        byte[] randomBytes = new byte[4];
        new RNGCryptoServiceProvider().GetBytes(randomBytes);
        // The modulo maps the random value into 0..9899, so the ID always lies between 100 and
        // 9999.
        string UserID = (100 + (int)(BitConverter.ToUInt32(randomBytes, 0) % 9900)).ToString();



        WebReference.SmsService service = new WebReference.SmsService();
        string  Result_sent="";
        
        //这里是循环发送
        while (phone.Length > 1200)//默认每次发送100个手机号码就可以了。
        {

            subPhone = phone.Substring(0, 1200);

            if (subPhone.EndsWith(";"))//如果是以分号结尾
            {
                subPhone = subPhone.Substring(0, subPhone.Length - 1);
            }

            
            //发送
            Result_sent = service.SendSms(System.Configuration.ConfigurationManager.AppSettings["MobileUsername"], UserID, GetHashPassword(UserID + GetHashPassword(System.Configuration.ConfigurationManager.AppSettings["MobilePwd"])), "", subPhone, SMSContent, TimeSend);

            // The sent piece is removed before the result is checked, so after a failure phone
            // holds only the numbers not yet sent.
            phone = phone.Substring(1200, phone.Length - 1200);
            if (Result_sent.CompareTo("0") != 0)
                break;//发送失败跳出

            // Only pieces the service answered with "0" are written to the table.
            InsertMessage(subPhone, SMSContent, IsTime, TimeSend);
        }


        // An empty result means the loop never ran; in that case or after all-successful pieces,
        // the remaining numbers (at most 1200 characters) go out in one last call and are recorded
        // whatever that call returns.
        if (Result_sent.CompareTo("") == 0 || Result_sent.CompareTo("0")==0)
        {
            Result_sent = service.SendSms(System.Configuration.ConfigurationManager.AppSettings["MobileUsername"], UserID, GetHashPassword(UserID + GetHashPassword(System.Configuration.ConfigurationManager.AppSettings["MobilePwd"])), "", phone, SMSContent, TimeSend);
            InsertMessage(phone, SMSContent, IsTime, TimeSend);
        }


        string Result_Show = "";
        // The alert depends only on the last call's result, which is "0" only when every call made
        // returned "0".
        if (Result_sent.CompareTo("0") == 0)
        {
            Result_Show = "发送成功!";
        }
        else
        {
            Result_Show = "发送失败!";
        }
        ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('" + Result_Show + "');</script>");
    }
}
