/*
 * Lists the network meetings the logged-in user is linked to in the NetBoardMaster table, lets a
 * board master change a board's open status through the query string, and exposes Ajax methods
 * that read and write per-user meeting data. Page_Load copies m_UserSid into Session so the Ajax
 * methods, which run without a page load, can read it. On first load it applies any status change,
 * fills the catalog list and loads every board. Picking a catalog then reloads the board table for
 * that catalog.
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
using DallaVan.Lib;
using Ajax;

public partial class Communion_NetMeeting_Index : ParentPage
{
    /// <summary>
    /// Public so the page can read it. It is filled only on first load or a catalog change and
    /// stays an empty table on other postbacks.
    /// </summary>
    public DataTable dtBoard = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {

        Utility.RegisterTypeForAjax(typeof(Communion_NetMeeting_Index));
        // The Ajax methods read this session value, so it must be stored here before they are
        // called.
        this.Session["UserSid"] = m_UserSid;
        if (!this.Page.IsPostBack)
        {

            // The status change runs only when "open" is present and the current user is a master
            // of that board.
            if (Request["open"] != null && IsMaster(Convert.ToInt32(Request["Sid"])))
            {
                string s = Request["open"].ToString();
                string Sid = Request["Sid"].ToString();
                int count = 0;
                SqlParameter[] paras = { new SqlParameter("@Sid",Sid),
                                         new SqlParameter("@IsOpen",s)
                                     };
                count = SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateNetBoardStatus", paras);
                // The success alert and redirect appear only when the stored procedure reports at
                // least one affected row.
                if (count >= 1)
                {
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');window.location='Index.aspx';</script>");
                }

            }

            BindCatalog();
            // "-1" means no catalog filter, so boards from every catalog are loaded.
            dtBoard = BindBoard("-1");

        }
    }
    protected override void OnInit(EventArgs e)
    {
        // The module code is set before the login and permission checks run.
        m_ModuleCode = "003003001";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    //取得该会议的在线人数
    public string GetOnlineNum(string BoardSid)
    {

        SqlParameter[] paras = { 
                                   new SqlParameter("@BoardSid",BoardSid)
                               };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "GetNetOnlineNum", paras).Tables[0];
        if (dt.Rows.Count>0)
        {
            // Returns the first cell of the first row, or "0" when the procedure returns no rows.
            return dt.Rows[0][0].ToString();
        }
        else { return "0"; }

       

    }
    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public void UpdateUserInfo(string BoardSid)
    {
        // Reads the user id that Page_Load stored in the session.
        string UserSid = this.Session["UserSid"].ToString();
        string UserName = GetEmployeeName(0,Convert.ToInt32(UserSid),2);
        SqlParameter[] paras = { 
                                   new SqlParameter("@BoardSid",BoardSid),
                                     new SqlParameter("@UserSid",UserSid),
                                       new SqlParameter("@UserName",UserName)
                                  };
        SqlHelper.ExecuteNonQuery(ConfigurationManager.AppSettings["SQLConnString"], CommandType.StoredProcedure, "UpdateNetUserInfo", paras);


    }
    public void BindCatalog()
    {

        NetcatalogBLL bll = new NetcatalogBLL((ParentPage)this.Page);
        bll.QueryType(1);
        this.dlCatalog.DataSource = bll.GetList();
        this.dlCatalog.DataTextField = "Name";
        this.dlCatalog.DataValueField = "Sid";
        this.dlCatalog.DataBind();
        bll.Close();
        bll.Dispose();

    }
    public DataTable BindBoard(string CatalogSid)
    {
        string strWhere = "";
        strWhere = "select distinct n.Sid,n.Name,n.IsOpen from NetBoard n inner join NetBoardMaster m on n.Sid=m.BoardSid where m.UserSid=@UserSid";

        // "-1" leaves out the catalog condition. The @CatalogSid parameter is still sent either
        // way.
        if (CatalogSid != "-1")
        {
            strWhere += " and  n.CatalogSid=@CatalogSid";
        }
        SqlParameter[] paras = {
                                   new SqlParameter("@UserSid",(object)m_UserSid),
                                   new SqlParameter("@CatalogSid",(object)CatalogSid ?? DBNull.Value)
                               };
        DataTable dt = SqlHelper.ExecuteDataset(ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strWhere, paras).Tables[0];
        return dt;
    }

    protected void dlCatalog_SelectedIndexChanged(object sender, EventArgs e)
    {
        dtBoard = BindBoard(this.dlCatalog.SelectedValue);
    }

    public string GetBoardMaster(int BoardSid)
    {
        NetboardmasterBLL bll = new NetboardmasterBLL((ParentPage)this.Page);
        bll.QueryBoardSid(BoardSid);
        bll.QueryIsMaster(1);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        string strList = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            string UserName = GetEmployeeName(0, Convert.ToInt32(dt.Rows[i]["UserSid"]), 2);
            // Each name is followed by a comma, so two masters "A" and "B" give "A,B,", and a
            // board with no masters gives "".
            strList += UserName + ",";
        }
        return strList;

    }
    public bool IsMaster(int BoardSid)
    {
        NetboardmasterBLL bll = new NetboardmasterBLL((ParentPage)this.Page);
        bll.QueryBoardSid(BoardSid);
        bll.QueryUserSid(Convert.ToInt32(m_UserSid));
        bll.QueryIsMaster(1);
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        // True when any row matches this board and user with IsMaster set to 1.
        if (dt.Rows.Count>0)
        {
            return true;
        }
        else { return false; }
        
    }
    [Ajax.AjaxMethod(Ajax.HttpSessionStateRequirement.ReadWrite)]
    public string NetIsOpen(string BoardSid)
    {
        string UserSid = this.Session["UserSid"].ToString();
        NetboardmasterBLL bll = new NetboardmasterBLL((ParentPage)this.Page);
        bll.QueryBoardSid(Convert.ToInt32(BoardSid));
        bll.QueryUserSid(Convert.ToInt32(UserSid));
        // Unlike IsMaster, this query does not filter on IsMaster, so any link between this user
        // and the board matches.
        DataTable dt = bll.GetList();
        bll.Close();
        bll.Dispose();
        if (dt.Rows.Count > 0)
        {
           string s =  dt.Rows[0]["IsOnline"].ToString();
           return s;
            
        }
        else { return "2"; }
 

    }
}
