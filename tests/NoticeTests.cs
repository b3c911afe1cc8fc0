using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J4 notices: publish through the staff picker, the received list, reading one.</summary>
public class NoticeTests
{
    /// <summary>
    /// Opens InfoPub, moves staff to the picker's chosen list with one of its image buttons, copies
    /// the chosen list into hdnReceiverSid as the page's onOk() does, and sends.
    /// </summary>
    private static string Publish(Site site, string imageButton, string chosen, string title)
    {
        site.Get("DeskTop/Notice/InfoPub.aspx");
        var pick = new Dictionary<string, string> { ["SelEmployee1$" + imageButton + ".x"] = "5", ["SelEmployee1$" + imageButton + ".y"] = "5" };
        if (chosen != null) pick["SelEmployee1$lbEmployee"] = chosen;
        site.Post(pick);
        var list = Regex.Match(site.Html, "<select name=\"SelEmployee1\\$lbsEmployee\".*?</select>", RegexOptions.Singleline).Value;
        var sids = string.Concat(Regex.Matches(list, "value=\"(\\d+)\"").Select(m => m.Groups[1].Value + ";"));
        site.Post(new() { ["hdnReceiverSid"] = sids, ["txTitle"] = title, ["HtmlEditorContent"] = "正文" + title }, "bnSend");
        Assert.Contains("通知发送成功", site.Html);
        return sids;
    }

    private static string NewTitle() => "通知" + Guid.NewGuid().ToString("N")[..8];

    private static string SidOf(Site site, string title)
    {
        site.Get("DeskTop/Notice/InfoListS.aspx");
        var m = Regex.Match(site.Html, "InfoView.aspx\\?Sid=(\\d+)\">" + title);
        return m.Success ? m.Groups[1].Value : null;
    }

    [Fact]
    public void ANoticeToTheChosenUserIsListedAndReadByThatUser()
    {
        var user = Site.SignIn("test", "test");
        var admin = Site.SignIn();
        var title = NewTitle();
        var sids = Publish(admin, "ImageButton1", user.Cookie("UserSid"), title);
        Assert.Equal(user.Cookie("UserSid") + ";", sids);

        var sid = SidOf(user, title);
        Assert.NotNull(sid);
        user.Get("DeskTop/Notice/InfoView.aspx?Sid=" + sid);
        Assert.Contains(title, user.Html);
        Assert.Contains("正文" + title, user.Html);
        Assert.Contains("管理员", user.Html);
        Assert.Null(SidOf(admin, title));
        // Nor does a user who did not receive it read it by its Sid.
        admin.Get("DeskTop/Notice/InfoView.aspx?Sid=" + sid);
        Assert.DoesNotContain("正文" + title, admin.Html);
    }

    [Fact]
    public void ANoticeToAllStaffReachesEveryone()
    {
        var admin = Site.SignIn();
        var title = NewTitle();
        Publish(admin, "ImageButton3", null, title);
        Assert.NotNull(SidOf(admin, title));
        Assert.NotNull(SidOf(Site.SignIn("test", "test"), title));
    }

    [Fact]
    public void AReceiverDeletesOnlyTheirOwnCopy()
    {
        var admin = Site.SignIn();
        var user = Site.SignIn("test", "test");
        var title = NewTitle();
        Publish(admin, "ImageButton3", null, title);
        var sid = SidOf(user, title);

        user.Get("DeskTop/Notice/InfoListS.aspx?del=1&Sid=" + sid);
        Assert.Contains("操作成功", user.Html);
        Assert.DoesNotContain(title, user.Html);
        Assert.NotNull(SidOf(admin, title));

        // Deleting it again finds no copy of the user's: the page checks the count and says nothing.
        user.Get("DeskTop/Notice/InfoListS.aspx?del=1&Sid=" + sid);
        Assert.DoesNotContain("操作成功", user.Html);
        Assert.NotNull(SidOf(admin, title));
    }
}
