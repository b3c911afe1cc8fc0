/*
 * End-to-end tests of internal mail, short messages and mobile text messages, each run through
 * fresh Site sign-ins as admin and as the seeded user test. Titles and texts get a random suffix
 * from Unique. Admin sends, the test user checks arrival, and Sids are read from links in list
 * pages' HTML. Several tests also take a Sid from someone else's item and check that it opens,
 * sends or replaces nothing. The mobile test reads the outbox file under Web/App_Data to see what
 * was sent.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J5 internal email, J10 short messages, J11 mobile text messages.</summary>
public class MessageTests
{
    /// <summary>The seeded user test (测试员) has Sid 2; admin (管理员) has Sid 1.</summary>
    private const string TestUser = "2;";

    private static string Unique(string what) => what + Guid.NewGuid().ToString("N")[..8];

    [Fact]
    public void AMailWithAnAttachmentReachesTheReceiversInbox()
    {
        var admin = Site.SignIn();
        var title = Unique("邮件");
        admin.Get("DeskTop/Email/MailSend.aspx");
        // The file goes up with its own bnUpload postback, and plan.txt must be listed before the
        // send, which posts receiver and title again.
        admin.PostFile(new() { ["hdnReceiverSid"] = TestUser, ["txTitle"] = title }, "FileUpload1", "plan.txt", "plan"u8.ToArray(), "bnUpload");
        Assert.Contains("plan.txt", admin.Html);
        admin.Post(new() { ["hdnReceiverSid"] = TestUser, ["txTitle"] = title, ["txContent"] = "第一行" }, "bnSend");
        Assert.Contains("邮件发送成功", admin.Html);
        admin.Get("DeskTop/Email/MailListF.aspx");
        Assert.Contains(title, admin.Html);

        var user = Site.SignIn("test", "test");
        user.Get("DeskTop/Content.aspx");
        // The test user finds the mail on the desktop Content page; its MailRead link carries the
        // Sid.
        var sid = Regex.Match(user.Html, "MailRead.aspx\\?Sid=(\\d+)\">" + title).Groups[1].Value;
        user.Get("DeskTop/Email/MailRead.aspx?Sid=" + sid);
        Assert.Contains(title, user.Html);
        Assert.Contains("管理员", user.Html);
        Assert.Contains("第一行", user.Html);
        // The attachment link points into upfiles/Email at a stored name ending .txt, with the
        // uploaded name as its text.
        Assert.Matches("upfiles/Email/[^\"]+\\.txt\"[^>]*>plan.txt", user.Html);
        // A mail the user neither sent nor received is not read by its Sid.
        admin.Get("DeskTop/Email/MailSend.aspx");
        // A mail to admin alone gives a Sid that the test user neither sent nor received.
        admin.Post(new() { ["hdnReceiverSid"] = "1;", ["txTitle"] = title + "自己" }, "bnSend");
        admin.Get("DeskTop/Email/MailListF.aspx");
        // Its Sid comes from the first MailRead link after its title in admin's sent list.
        var own = Regex.Match(admin.Html, title + "自己[\\s\\S]*?MailRead.aspx\\?Sid=(\\d+)").Groups[1].Value;
        admin.Get("DeskTop/Email/MailRead.aspx?Sid=" + own);
        Assert.Contains(title + "自己", admin.Html);
        user.Get("DeskTop/Email/MailRead.aspx?Sid=" + own);
        Assert.DoesNotContain(title + "自己", user.Html);
    }

    [Fact]
    public void AShortMessageIsReadByItsReceiver()
    {
        var admin = Site.SignIn();
        var text = Unique("短信");
        admin.Get("DeskTop/Msg/MsgPub.aspx");
        admin.Post(new() { ["hdnReceiverSid"] = TestUser, ["txContent"] = text }, "bnSend");
        Assert.Contains("发送成功", admin.Html);

        var user = Site.SignIn("test", "test");
        user.Get("DeskTop/Msg/MsgListS.aspx");
        // MsgListS lists received messages; the Sid comes from the first MsgView link after the
        // text.
        var sid = Regex.Match(user.Html, text + "[\\s\\S]*?MsgView.aspx\\?Sid=(\\d+)").Groups[1].Value;
        user.Get("DeskTop/Msg/MsgView.aspx?Sid=" + sid);
        Assert.Contains(text, user.Html);
        Assert.Contains("管理员", user.Html);
        Assert.Contains("测试员", user.Html);
        // Only its receivers read it: not its sender, who is none, nor a visitor who has not signed in.
        admin.Get("DeskTop/Msg/MsgView.aspx?Sid=" + sid);
        // Admin sent the message but is not among its receivers (2;), so the text must not show.
        Assert.DoesNotContain(text, admin.Html);
        var visitor = new Site();
        visitor.Get("DeskTop/Msg/MsgView.aspx?Sid=" + sid);
        // A new Site carries no login cookie, so CheckLogin's redirect to NotLogin.aspx ends the
        // request.
        Assert.EndsWith("/NotLogin.aspx", visitor.Url.AbsolutePath);
    }

    [Fact]
    public void AScheduledMobileMessageIsSentToEachNumberAndListed()
    {
        var admin = Site.SignIn();
        var text = Unique("手机");
        admin.Get("DeskTop/Msg/MobliePub.aspx");
        // Hidden1 holds the numbers split by ';', and ChBTime on schedules the send at
        // TxtSendTime. The .x and .y pair is how an image button click posts, here ButSendNow.
        admin.Post(new()
        {
            ["Hidden1"] = "13800000001;13800000002", ["txtMsg"] = text, ["ChBTime"] = "on",
            ["TxtSendTime"] = "2030-01-02 09:30", ["ButSendNow.x"] = "1", ["ButSendNow.y"] = "1"
        });
        Assert.Contains("发送成功!", admin.Html);
        // Each number gets its own outbox line of number, text and send time separated by tabs.
        var outbox = File.ReadAllLines(Path.Combine(StartTests.RepoRoot(), "Web/App_Data/SmsOutbox.txt"));
        Assert.Contains("13800000001\t" + text + "\t2030-01-02 09:30", outbox);
        Assert.Contains("13800000002\t" + text + "\t2030-01-02 09:30", outbox);
        admin.Get("DeskTop/Msg/MobileListL.aspx");
        // The list row pairs the first number with the text; the Sid comes from the MobileView
        // link after it.
        var row = Regex.Match(admin.Html, "13800000001</td><td[^>]*>" + text + "[\\s\\S]*?MobileView.aspx\\?Sid=(\\d+)");
        Assert.True(row.Success, "the message is listed under its number");
        Assert.Contains("13800000002", admin.Html);
        admin.Get("DeskTop/Msg/MobileView.aspx?Sid=" + row.Groups[1].Value);
        Assert.Contains(text, admin.Html);
        Assert.Contains("13800000001", admin.Html);

        admin.Get("DeskTop/Msg/MobliePub.aspx");
        admin.Post(new() { ["Hidden1"] = "", ["txtMsg"] = text, ["ButSendNow.x"] = "1", ["ButSendNow.y"] = "1" });
        // With no numbers, the same send must report failure.
        Assert.Contains("发送失败!", admin.Html);
    }

    [Fact]
    public void ADraftStaysInTheDraftBoxUntilSentOrDeleted()
    {
        var admin = Site.SignIn();
        var title = Unique("草稿");
        admin.Get("DeskTop/Email/MailSend.aspx");
        // bnSave keeps the mail as a draft: it must appear in MailListC but not in the sent list
        // MailListF, nor on the receiver's desktop.
        admin.Post(new() { ["hdnReceiverSid"] = TestUser, ["txTitle"] = title }, "bnSave");
        Assert.Contains("邮件保存成功", admin.Html);
        admin.Get("DeskTop/Email/MailListC.aspx");
        // A draft reopens in MailSend, so its Sid is read from that link.
        var sid = Regex.Match(admin.Html, title + "[\\s\\S]*?MailSend.aspx\\?Sid=(\\d+)").Groups[1].Value;
        admin.Get("DeskTop/Email/MailListF.aspx");
        Assert.DoesNotContain(title, admin.Html);
        var user = Site.SignIn("test", "test");
        user.Get("DeskTop/Content.aspx");
        Assert.DoesNotContain(title, user.Html);
        // Another user neither opens, sends nor replaces it by its Sid.
        user.Get("DeskTop/Email/MailSend.aspx?Sid=" + sid);
        Assert.DoesNotContain(title, user.Html);
        // Both posts go to the page loaded with admin's draft Sid; afterwards admin's draft must
        // keep its title.
        user.Post(new() { ["hdnReceiverSid"] = TestUser, ["txTitle"] = "x" }, "bnSave");
        user.Post(new() { ["hdnReceiverSid"] = TestUser, ["txTitle"] = "x" }, "bnSend");
        admin.Get("DeskTop/Email/MailListC.aspx");
        Assert.Contains(title, admin.Html);

        admin.Get("DeskTop/Email/MailSend.aspx?Sid=" + sid);
        Assert.Contains(title, admin.Html);
        // Reopening the draft restores its receivers, shown by name with a trailing ';'.
        Assert.Contains("测试员;", admin.Html);
        // del=1 with the draft's Sid deletes it from the draft list.
        admin.Get("DeskTop/Email/MailListC.aspx?del=1&Sid=" + sid);
        Assert.Contains("操作成功", admin.Html);
        Assert.DoesNotContain(title, admin.Html);
    }

    [Fact]
    public void DeletingAShortMessageRemovesOnlyTheReceiversCopy()
    {
        var admin = Site.SignIn();
        var text = Unique("删除");
        admin.Get("DeskTop/Msg/MsgPub.aspx");
        // Sent to both users, so each gets a copy; deleting test's copy through del=1 must leave
        // admin's in MsgListS.
        admin.Post(new() { ["hdnReceiverSid"] = "1;2;", ["txContent"] = text }, "bnSend");
        var user = Site.SignIn("test", "test");
        user.Get("DeskTop/Msg/MsgListS.aspx");
        var sid = Regex.Match(user.Html, text + "[\\s\\S]*?MsgView.aspx\\?Sid=(\\d+)").Groups[1].Value;
        user.Get("DeskTop/Msg/MsgListS.aspx?del=1&Sid=" + sid);
        Assert.Contains("操作成功", user.Html);
        Assert.DoesNotContain(text, user.Html);
        admin.Get("DeskTop/Msg/MsgListS.aspx");
        Assert.Contains(text, admin.Html);
    }

    [Fact]
    public void TheDraftSearchIgnoresADateThatIsNoDate()
    {
        var admin = Site.SignIn();
        var title = Unique("查询");
        admin.Get("DeskTop/Email/MailSend.aspx");
        admin.Post(new() { ["hdnReceiverSid"] = TestUser, ["txTitle"] = title }, "bnSave");
        admin.Get("DeskTop/Email/MailListC.aspx");
        // txFDate holds no date, so the query must drop that bound and still find the one draft by
        // title and the later To date, 共1条记录.
        admin.Post(new() { ["txTitle"] = title, ["txFDate"] = "明天", ["txTDate"] = "2099-01-01" }, "bnQuery");
        Assert.Contains("共1条记录", admin.Html);
        Assert.Contains(title, admin.Html);
    }
}
