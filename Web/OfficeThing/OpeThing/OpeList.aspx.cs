/*
 * Lists office-item operation records in a grid and, on a first request carrying a Sid query
 * value, undoes that operation. The undo reverses the record's quantity change on its OcThings row
 * and then deletes the record. Page_Load performs the undo and then calls BindOpe(-1) for the
 * unfiltered list. The query button and paging rebind using the type selected in dlType, and
 * RowDataBound turns each row's raw codes into display text.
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
using DallaVan.BLL;
using DallaVan.Lib;

public partial class OfficeThing_OpeThing_OpeList : ParentPage
{
    /// <summary>
    /// Row count of the last BindOpe result; it counts all returned rows, not only the visible grid
    /// page.
    /// </summary>
    public int RecordCount;
    protected void Page_Load(object sender, EventArgs e)
    {
        

        if (!Page.IsPostBack)
        {
            #region 放弃操作
            // The ThingSid read from the query string is only a fallback, and is overwritten by
            // the record's own value when the record is found.
            if (Request["Sid"]!=null)
            {
                int Sid = Convert.ToInt32(Request["Sid"]);
                int ThingSid = Convert.ToInt32(Request["ThingSid"]);
                // If no record matches, these defaults make the update subtract zero.
                string Num="0";
                string OpeType = "1";

                string strSql="";

                //读取该条记录的数量和类型以回滚 采购减 领用加 报废加
                OcthingsopeBLL ocope = new OcthingsopeBLL(Page);
                ocope.QuerySid(Sid);
                DataTable dt = ocope.GetList();
                if (dt.Rows.Count > 0)
                {
                    Num = dt.Rows[0]["Num"].ToString();
                    OpeType = dt.Rows[0]["OpeType"].ToString();
                    ThingSid = Convert.ToInt32(dt.Rows[0]["ThingSid"]);
                }

                // Type 1 subtracts the stored Num, while types 2 and 3 add it back. For example, a
                // type 2 record with Num 5 on item 7 builds "Num=Num+5 where Sid=7". Any other
                // type leaves strSql empty.
                switch (OpeType)
                {
                    case "1":
                        strSql = "update OcThings set Num=Num-" + Num + " where Sid=" + ThingSid.ToString();
                        break;
                    case "2":
                        strSql = "update OcThings set Num=Num+" + Num + " where Sid=" + ThingSid.ToString();
                        break;
                    case "3":
                        strSql = "update OcThings set Num=Num+" + Num + " where Sid=" + ThingSid.ToString();
                        break;
                }

                // The stock update runs on its own before the delete, so it stays applied even
                // when Delete returns false.
                SqlHelper.ExecuteNonQuery(System.Configuration.ConfigurationManager.AppSettings["SQLConnString"], CommandType.Text, strSql);

                // The BLL object is closed and the alert is shown only when the delete succeeds.
                if (ocope.Delete(Sid))
                {
                    ocope.Close();
                    ocope.Dispose();
                    Page.ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('操作成功!');</script>");
                }

                
            }

            #endregion

            // -1 means no type filter.
            BindOpe(-1);
        }
    }

    protected override void OnInit(EventArgs e)
    {
        this.m_ModuleCode = "";
        base.CheckLogin(true);
        base.CheckPerm();
        base.OnInit(e);
    }

    public void BindOpe(int Type)
    {
        OcthingsopeBLL ocope = new OcthingsopeBLL(Page);
        // -1 skips the type filter; rows come back newest first by Sid.
        if (Type!=-1)
        {
            ocope.QueryOpeType(Type);
        }
        ocope.Order = " Sid desc";
        DataTable dt = ocope.GetList();
        ocope.Close();
        ocope.Dispose();
        RecordCount = dt.Rows.Count;
        GridView1.DataSource = dt;
        GridView1.DataBind();
    }
    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridView1.PageIndex = e.NewPageIndex;
        // Rebinding with the dropdown value keeps the type filter across page changes.
        BindOpe(Convert.ToInt32(dlType.SelectedValue));
    }
    protected void bnQuery_Click(object sender, EventArgs e)
    {
        BindOpe(Convert.ToInt32(dlType.SelectedValue));
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Header and footer rows have RowIndex -1 and are skipped.
        if (e.Row.RowIndex > -1)
        {
            string OpeType = e.Row.Cells[0].Text;
            string OpeSid = e.Row.Cells[1].Text;
            string ThingSid = e.Row.Cells[2].Text;

            switch(OpeType)
            {
                case "1": 
                    OpeType = "采购";
                    break;
                case "2":
                    OpeType = "领用";
                    break;
                case "3":
                    OpeType = "报废";
                    break;
            }

            e.Row.Cells[0].Text = OpeType;

            //取得操作人员
            string strOpeName = "";
            // An empty cell renders as "&nbsp;". Otherwise it holds ';'-separated Sids, so "3;8"
            // becomes two names joined by ';'.
            if(OpeSid!="&nbsp;")
            {
                string[] strOpeArry = OpeSid.Split(';');
                foreach (string i in strOpeArry)
                {
                    strOpeName += GetEmployeeName(0,Convert.ToInt32(i), 2) + ";";
                }

                //去掉最后一个;
                if (strOpeName.Length > 0)
                {
                    strOpeName = strOpeName.Substring(0,strOpeName.Length-1);
                }
            }
            
            
            e.Row.Cells[1].Text = strOpeName;

            // This cell must hold an integer Sid, or Convert.ToInt32 throws.
            e.Row.Cells[2].Text = GetThingName(Convert.ToInt32(ThingSid));
        }
    }
}
