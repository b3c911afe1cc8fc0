using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J26-J27: net meeting rooms, chatting through the Ajax handler, leaving; categories, actions and faces.</summary>
public class ChatTests
{
    private const string Room = "1"; // the seeded room 公司会议室: admin is its master, test a participant

    private static string NewName(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>Calls an [AjaxMethod] of the page last opened, at the address its registered script names, as the script's proxy does.</summary>
    private static string Call(Site site, string page, string method, params string[] args)
    {
        var url = Regex.Match(site.Html, "Ajax_call\\('([^']+)', '" + method + "'").Groups[1].Value;
        Assert.NotEqual("", url);
        var values = new Dictionary<string, string>();
        for (var i = 0; i < args.Length; i++) values["a" + i] = args[i];
        site.Post(values, null, url + "?_method=" + method);
        var answer = site.Html;
        site.Get(page);
        return Regex.Unescape(answer);
    }

    /// <summary>Opens the room list and joins as Index's join() does, then opens the chat page.</summary>
    private static Site Join(string user)
    {
        var site = Site.SignIn(user, user);
        site.Get("Communion/NetMeeting/Index.aspx");
        Assert.Contains("join(" + Room + ")", site.Html);
        Call(site, "Communion/NetMeeting/Chat.aspx?BoardSid=" + Room, "UpdateUserInfo", Room);
        return site;
    }

    private static string Send(Site site, string to, string text) =>
        Call(site, site.Url.PathAndQuery, "SendMsg", to, text, "", "", "12px", "000000", Room);

    private static string Read(Site site) => Call(site, site.Url.PathAndQuery, "GetNetMsg", Room);

    [Fact]
    public void J26_TwoUsersInOneRoomSeeEachOthersMessagesUntilOneLeaves()
    {
        var admin = Join("admin");
        var test = Join("test");
        var m1 = NewName("你好");
        var m2 = NewName("收到");
        Send(admin, "大家", m1);
        Assert.Matches("管理员.*对大家.*" + m1, Read(test));
        Send(test, "管理员", m2);
        Assert.Matches("测试员.*对管理员.*" + m2, Read(admin));
        Assert.Contains("测试员", Call(admin, admin.Url.PathAndQuery, "GetOnlineUser", Room));
        // A message is read once: the next poll brings only what is new.
        Assert.DoesNotContain(m2, Read(admin));

        Call(test, test.Url.PathAndQuery, "Logout", Room);
        Assert.Contains("测试员 离开了会议室", Read(admin));
        Assert.DoesNotContain("测试员", Call(admin, admin.Url.PathAndQuery, "GetOnlineUser", Room));
    }

    private static string List(string html) => Regex.Match(html, "<select[^>]*name=\"lbMaster\".*?</select>", RegexOptions.Singleline).Value;

    [Fact]
    public void J26_TheMasterClosesAndOpensTheRoomAndNamesMastersAndParticipants()
    {
        var admin = Site.SignIn();
        admin.Get("Communion/NetMeeting/Index.aspx?open=0&Sid=" + Room);
        Assert.Contains("操作成功", admin.Html);
        admin.Get("Communion/NetMeeting/Chat.aspx?BoardSid=" + Room);
        Assert.Contains("\"value\":\"0\"", Call(admin, admin.Url.PathAndQuery, "CheckOpen", Room));
        admin.Get("Communion/NetMeeting/Index.aspx");
        Assert.Contains("已关闭", admin.Html);
        admin.Get("Communion/NetMeeting/Index.aspx?open=1&Sid=" + Room);
        admin.Get("Communion/NetMeeting/Index.aspx");
        Assert.Contains("join(" + Room + ")", admin.Html);

        // BoardMng: the picker's onOk() sends sUserSid=2; then the master list holds 测试员 until deleted.
        admin.Get("Communion/NetMeeting/BoardMng.aspx?BoardSid=" + Room + "&sUserSid=2;");
        Assert.Contains("<option value=\"2\">测试员</option>", List(admin.Html));
        admin.Post(new() { ["lbMaster"] = "2" }, "bnDel");
        Assert.DoesNotContain("测试员", List(admin.Html));
        admin.Get("Communion/NetMeeting/SelPerson.aspx?BoardSid=" + Room);
        Assert.Contains("<option value=\"2\">测试员</option>", List(admin.Html));
        // 确定 with nobody chosen reloads the page with no Sids (sUserSid=).
        admin.Get("Communion/NetMeeting/" + admin.Run("onOk()").Location);
        Assert.Contains("<option value=\"2\">测试员</option>", List(admin.Html));
    }

    [Fact]
    public void J27_CategoriesActionsAndFacesAreListedAndOfferedInTheChat()
    {
        var admin = Site.SignIn();
        var cat = NewName("分类");
        var act = NewName("挥手");
        var face = NewName("大笑");
        admin.Get("Communion/NetMeeting/CatPub.aspx");
        admin.Post(new() { ["txName"] = cat, ["txContent"] = "说明" }, "bnSave");
        admin.Get("Communion/NetMeeting/CatList.aspx");
        Assert.True(ForumTests.Listed(admin, cat));
        admin.Get("Communion/NetMeeting/ActPub.aspx");
        admin.Post(new() { ["txName"] = act, ["txContent"] = act + "地" }, "bnSave");
        admin.Get("Communion/NetMeeting/ActList.aspx");
        Assert.True(ForumTests.Listed(admin, act));
        admin.Get("Communion/NetMeeting/FacePub.aspx");
        admin.Post(new() { ["txName"] = face, ["txContent"] = face + "着" }, "bnSave");
        admin.Get("Communion/NetMeeting/FaceList.aspx");
        Assert.True(ForumTests.Listed(admin, face));
        Assert.DoesNotContain(act, admin.Html);
        admin.Get("Communion/NetMeeting/Chat.aspx?BoardSid=" + Room);
        Assert.Contains("<option value=\"" + act + "地\">" + act + "</option>", admin.Html);
        Assert.Contains("<option value=\"" + face + "着\">" + face + "</option>", admin.Html);
        admin.Get("Communion/NetMeeting/Index.aspx");
        Assert.Contains(cat, admin.Html);
    }

    [Fact]
    public void RulesOfTheAjaxHandlerAndTheChat()
    {
        var admin = Join("admin");
        // Sending to oneself is shown as to 自己.
        var m = NewName("备忘");
        Send(admin, "管理员", m);
        Assert.Matches("对自己.*" + m, Read(admin));
        // Only [AjaxMethod] methods answer; the session method needs the page's session.
        var url = Regex.Match(admin.Html, "Ajax_call\\('([^']+)'").Groups[1].Value;
        admin.Post(new() { ["a0"] = Room }, null, url + "?_method=IsMaster");
        Assert.Equal(System.Net.HttpStatusCode.NotFound, admin.Status);
        var stranger = new Site();
        stranger.Get("Default.aspx");
        stranger.Post(new() { ["a0"] = Room }, null, url + "?_method=GetNetMsg");
        Assert.Contains("\"error\"", stranger.Html);
        // The legacy ChatRoom page works through the ConnectionString setting.
        admin.Get("Communion/NetMeeting/ChatRoom.aspx");
        var old = NewName("旧");
        Call(admin, "Communion/NetMeeting/ChatRoom.aspx", "SendMsg", "大家", old, "", "", "12px", "000000", Room);
        Assert.Matches("admin&nbsp;.*对大家.*" + old, Call(admin, "Communion/NetMeeting/ChatRoom.aspx", "GetNewMsgString", Room));
        // The master ends the meeting: the room closes and says so; reopen it for the others.
        admin.Get("Communion/NetMeeting/Chat.aspx?BoardSid=" + Room);
        Call(admin, admin.Url.PathAndQuery, "NetOver", Room);
        Assert.Contains("会议已结束", Read(admin));
        admin.Get("Communion/NetMeeting/Index.aspx?open=1&Sid=" + Room);
        Assert.Contains("操作成功", admin.Html);
    }
}
