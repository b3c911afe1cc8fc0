/*
 * Serves a form for creating or editing one Dayorder record that belongs to the logged-in user.
 * OnInit sets the module code and runs the login and permission checks before base initialisation.
 * On the first request with a Sid query value, Page_Load loads that record, splits its "H:M-H:M"
 * OrderTime into four selects and fills the title and content boxes. bnSave_Click adds a new
 * record when no Sid is given. When a Sid is given, it re-checks ownership and then edits that
 * record.
 */
using System;
using AjaxControlToolkit;
using DallaVan.BLL;
using DallaVan.Model;


public partial class DeskTop_DayOrder_ArrangePub : ParentPage
{


    protected void Page_Load(object sender, EventArgs e)
    {
        // Fields are filled only on the first request, so a postback keeps what the user typed
        // instead of reloading the stored values.
        if (!Page.IsPostBack)
        {
            if (Request["Sid"] != null)
            {
                int sid = Convert.ToInt32(Request["Sid"]);
                DayorderBLL dayOrderBll = new DayorderBLL(Page);

                Dayorder dayOrderModel = dayOrderBll.Get(sid);
                dayOrderBll.Close();
                dayOrderBll.Dispose();
                // The BLL is already closed here, so returning early leaves nothing open. A record
                // owned by another user leaves every field empty.
                if (dayOrderModel.UserSid != Convert.ToInt32(m_UserSid))
                {
                    return;
                }
                string orderTime = dayOrderModel.OrderTime;

                // For "09:30-11:00", index is 5, which gives "09:30" and "11:00". Each part then
                // splits at its colon into "09" and "30". If a separator is missing, IndexOf
                // returns -1 and Substring throws ArgumentOutOfRangeException.
                int index = orderTime.IndexOf('-');
                string orderTime1 = orderTime.Substring(0, index);
                string orderTime2 = orderTime.Substring(index + 1);

                int index1 = orderTime1.IndexOf(':');
                int index2 = orderTime2.IndexOf(':');
                dlHour1.Value = orderTime1.Substring(0, index1);
                dlMinute1.Value = orderTime1.Substring(index1 + 1);
                dlHour2.Value = orderTime2.Substring(0, index2);
                dlMinute2.Value = orderTime2.Substring(index2 + 1);

                txName.Text = dayOrderModel.Title;
                txDes.Text = dayOrderModel.Content;
            }
        }
    
    }



    protected override void OnInit(EventArgs e)
    {

        m_ModuleCode = "001007001";
        CheckLogin(true); //是否要判断登录 true 是 false不用 （有些页面没有登录也可以打开）
        CheckPerm();
        base.OnInit(e);
    }


    /// <summary>
    /// The presence of Sid in the request decides between adding and editing. The form values are
    /// written in the same format that Page_Load parses.
    /// </summary>
    protected void bnSave_Click(object sender, EventArgs e)
    {
        DayorderBLL dayOrderBll = new DayorderBLL(Page);
        Dayorder dayorderModel = new Dayorder();
        if (Request["Sid"] == null)
        {
            dayorderModel.OrderDay = DateTime.Now;
            dayorderModel.OrderTime = dlHour1.Value + ":" + dlMinute1.Value + "-" + dlHour2.Value + ":" + dlMinute2.Value;
            dayorderModel.Title = txName.Text;
            dayorderModel.Content = txDes.Text;
            dayorderModel.UserSid = Convert.ToInt32(m_UserSid);
            dayorderModel.PubDate = DateTime.Now;
            // A new record starts as unread (0) and incomplete (0), with its day and publish date
            // set to the current server time.
            dayorderModel.IsRead = 0;    //是否阅读（0未阅读* 1已阅读）
            dayorderModel.IsComplete = 0;    //是否完成（0未完成* 1已完成）

            if (dayOrderBll.Add(dayorderModel))    //添加预约
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('" + "保存成功!" + "');</script>");
            }
        }
        else
        {
            int sid = Convert.ToInt32(Request["Sid"]);
            // Ownership is checked again on save because Sid comes from the request. On a mismatch
            // the method returns without saving and without an alert.
            if (dayOrderBll.Get(sid).UserSid != Convert.ToInt32(m_UserSid))
            {
                dayOrderBll.Close();
                dayOrderBll.Dispose();
                return;
            }
            // The edit model sets only Sid, OrderTime, Title and Content. Its other properties
            // keep their default values.
            dayorderModel.Sid = sid;
            dayorderModel.OrderTime = dlHour1.Value + ":" + dlMinute1.Value + "-" + dlHour2.Value + ":" + dlMinute2.Value;
            dayorderModel.Title = txName.Text;
            dayorderModel.Content = txDes.Text;
            if (dayOrderBll.Edit(dayorderModel))     //编辑预约
            {
                Page.ClientScript.RegisterStartupScript(GetType(), "", "<script>alert('" + "保存成功!" + "');</script>");
            }

        }

        // Both save paths close and dispose the BLL here. The ownership-failure return does this
        // itself.
        dayOrderBll.Close();
        dayOrderBll.Dispose();
    }



}
