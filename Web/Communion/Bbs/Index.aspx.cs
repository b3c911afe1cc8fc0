/*
 * Serves a forum index page. OnInit sets a module code, requires a login and checks permission
 * before base initialization. Page_Load then loads all catalogs and stores platform, browser and
 * host address in public fields. The remaining methods each take a catalog or board id and return
 * a table or a count. They get it either through a business-logic object that is closed and
 * disposed after one GetList call, or through direct SQL on the configured connection string.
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
using DallaVan.Lib;
using System.Net;
using DallaVan.BLL;

public partial class Communion_Bbs_Index : ParentPage
{
    public DataTable dtCat = new DataTable();
    public DataTable dtBoard = new DataTable();
    public DataTable dtMaster = new DataTable();
    public DataTable dtLTopic = new DataTable();
    public string sTitle = "";
    public string SenderName = "";
    public string SenderTime = "";
    public int TopicCount = 0;
    public int ReplyCount = 0;
    public string strIp = "";
    public string strSystem = "";
    public string strBrowser = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        dtCat = GetCat();
        getInfo();
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is assigned before CheckLogin and CheckPerm run, and base.OnInit is
        // called last.
        m_ModuleCode = "003001001";
        CheckLogin(true);
        CheckPerm();
        base.OnInit(e);
    }
    public DataTable GetCat()
    {
        BbscatalogBLL objBLL = new BbscatalogBLL(this.Page);
        DataTable dt = objBLL.GetList();
        objBLL.Close();
        objBLL.Dispose();
        return dt;
    }
    public DataTable GetBoard(int CatSid)
    {
        BbsboardBLL objBLL = new BbsboardBLL(this.Page);
        objBLL.QueryCatalogSid(CatSid);
        DataTable dt = objBLL.GetList();
        objBLL.Close();
        objBLL.Dispose();
        return dt;
    }
    public void getInfo()
    {
        System.Web.HttpBrowserCapabilities bc = Request.Browser;
        strSystem = bc.Platform;
        strBrowser = bc.Browser + " " + bc.Version;
        // Resolves this server's own host name and takes the first address in its list, so the
        // value is the local machine's address, not the requester's.
        strIp = Dns.GetHostByName(Dns.GetHostName()).AddressList[0].ToString();  
    }
    public DataTable GetMasterList(int BoardSid)
    {
        BbsboardmasterBLL objBLL = new BbsboardmasterBLL(this.Page);
        objBLL.QueryBoardSid(BoardSid);
        DataTable dt = objBLL.GetList();
        objBLL.Close();
        objBLL.Dispose();
        return dt;
    }
    public int GetTopicCount(int BoardSid)
    {
        BbsitemBLL objBLL = new BbsitemBLL(this.Page);
        objBLL.QueryBoardSid(BoardSid);
        DataTable dt = objBLL.GetList();
        objBLL.Close();
        objBLL.Dispose();
        // The count is the row count of the board's full list, so zero means the board has no
        // topics.
        return dt.Rows.Count;
    }
    public int GetReplyCount(int BoardSid)
    {
        string selectQuery = "";
        // Selects every reply whose item belongs to the board, then counts the rows in memory.
        selectQuery = "select * from BbsReply where itemsid in (select Sid from BbsItem where BoardSid=" + BoardSid + ")";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, selectQuery).Tables[0];
        return dt.Rows.Count;
    }
    public DataTable GetLatestTopic(int BoardSid)
    {
        string selectQuery = "";
        // Yields at most one row, the board's topic with the newest SenderTime, or an empty table
        // when the board has none.
        selectQuery = "select top 1 * from BbsItem where BoardSid=" + BoardSid+" order by SenderTime desc";
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, selectQuery).Tables[0];
        return dt;
    }
}
