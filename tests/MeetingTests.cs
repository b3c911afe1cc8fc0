/*
 * Runs the meeting pages over HTTP through a Site session: rooms, applying for meetings, reading,
 * completing and writing minutes. Apply first adds a fresh room through AddRoom. It then posts the
 * application with the people fields as semicolon-ended user Sid lists and reads the new meeting's
 * Sid from MeetingListD. The tests open the later pages by that Sid. LastPage walks a paged grid
 * forward so newly added rooms can be found.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J33 meetings (apply, list, read, complete), J34 minutes, J35 meeting rooms.</summary>
public class MeetingTests
{
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>Adds a room through MeetingRPub and returns its Sid, read from MeetingApply's room list.</summary>
    private static string AddRoom(Site admin, string name)
    {
        admin.Get("Meeting/MeetingRPub.aspx");
        admin.Post(new() { ["txName"] = name }, "bnSave");
        Assert.Contains("window.location='MeetingRList.aspx'", admin.Html);
        admin.Get("Meeting/MeetingApply.aspx");
        // Returns the room's option value on the application form, or "" if the room is not
        // offered.
        return Regex.Match(admin.Html, "<option[^>]*value=\"(\\d+)\">" + name + "<").Groups[1].Value;
    }

    /// <summary>Applies for a meeting hosted and attended by admin (Sid 1); returns its Sid from MeetingListD.</summary>
    private static string Apply(Site admin, string title, string host = "1;")
    {
        // Each application gets a room of its own, added just before it.
        var room = AddRoom(admin, Unique("会议室"));
        admin.Get("Meeting/MeetingApply.aspx");
        // Dates are sent as yyyy-MM-dd HH:mm text. The host, check and execute lists are user
        // Sids, each ended by a semicolon; "1;" is admin.
        admin.Post(new()
        {
            ["txName"] = title, ["dlRoom"] = room, ["dlLevel"] = "2", ["txBudget"] = "500", ["txContent"] = "议程",
            ["txFDate"] = "2026-12-20 09:00", ["txTDate"] = "2026-12-20 11:00",
            ["hdnAnswerSid"] = host, ["hdnCheckSid"] = "1;", ["hdnExecuteSid"] = "1;"
        }, "bnSave");
        Assert.Contains("window.location='MeetingListD.aspx'", admin.Html);
        admin.Get("Meeting/MeetingListD.aspx");
        // Takes the first MeetingRead Sid after the title, searching across line breaks.
        return Regex.Match(admin.Html, Regex.Escape(title) + ".*?MeetingRead.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
    }

    /// <summary>Moves a paged grid to its last page (the lists without an order show the newest row there).</summary>
    private static void LastPage(Site site)
    {
        // Starts as if on page 1 and stops when there is no pager or no link beyond the page
        // reached. Links up to Page$4 move it to 4; on page 4 the highest link is not above 4, so
        // it returns.
        for (var last = 1; ;)
        {
            var pages = Regex.Matches(site.Html, "Page\\$(\\d+)").Select(m => int.Parse(m.Groups[1].Value)).ToList();
            if (pages.Count == 0 || pages.Max() <= last) return;
            last = pages.Max();
            site.Post(new() { ["__EVENTTARGET"] = "GridView1", ["__EVENTARGUMENT"] = "Page$" + last });
        }
    }

    [Fact]
    public void AnAppliedMeetingIsListedReadAndCompleted()
    {
        var admin = Site.SignIn();
        var title = Unique("会议");
        var sid = Apply(admin, title);
        Assert.NotEqual("", sid);
        admin.Get("Meeting/MeetingListJ.aspx");
        Assert.Contains(title, admin.Html);
        admin.Get("Meeting/MeetingRead.aspx?Sid=" + sid);
        Assert.Contains(title, admin.Html);
        Assert.Contains("重要", admin.Html);
        Assert.Contains("2026-12-20 09:00", admin.Html);
        Assert.Contains("管理员;", admin.Html);
        // Opening the list with a Sid completes that meeting, after which the meeting is no longer
        // listed.
        admin.Get("Meeting/MeetingListJ.aspx?Sid=" + sid);
        Assert.Contains("操作成功", admin.Html);
        Assert.DoesNotContain(title, admin.Html);
    }

    [Fact]
    public void AMeetingChosenInThePickersReachesTheAttendeeWhoWritesItsMinutes()
    {
        var admin = Site.SignIn();
        var title = Unique("选人会议");
        var room = AddRoom(admin, Unique("会议室"));
        // The pickers set the host to user 1 and the executors to user 2, so the test user should
        // see the meeting in MeetingListJ.
        admin.Pick("SelEmployee1", "1", "onOk('SelEmployee1','Answer')");
        admin.Pick("SelEmployee3", "2", "onOk('SelEmployee3','Execute')");
        // No hdnAnswerSid or hdnExecuteSid is posted; the people come from the pickers.
        admin.Post(new() { ["txName"] = title, ["dlRoom"] = room, ["txFDate"] = "2026-12-22 09:00", ["txTDate"] = "2026-12-22 10:00" }, "bnSave");
        Assert.Contains("window.location='MeetingListD.aspx'", admin.Html);
        var user = Site.SignIn("test", "test");
        user.Get("Meeting/MeetingListJ.aspx");
        // The Sid is read from the MeetingSummary link after the title; "" means the test user was
        // not offered the minutes.
        var sid = Regex.Match(user.Html, Regex.Escape(title) + ".*?MeetingSummary.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        Assert.NotEqual("", sid);
        user.Get("Meeting/MeetingSummary.aspx?Sid=" + sid);
        user.Post(new() { ["txContent"] = title + "纪要" }, "bnSave");
        Assert.Contains("纪要保存成功", user.Html);
    }

    [Fact]
    public void MinutesAreSavedAndRead()
    {
        var admin = Site.SignIn();
        var sid = Apply(admin, Unique("纪要会议"));
        var minutes = Unique("纪要");
        admin.Get("Meeting/MeetingSummary.aspx?Sid=" + sid);
        admin.Post(new() { ["txContent"] = minutes }, "bnSave");
        Assert.Contains("纪要保存成功", admin.Html);
        admin.Get("Meeting/MeetingSummaryR.aspx?Sid=" + sid);
        Assert.Contains(minutes, admin.Html);
    }

    [Fact]
    public void ARoomIsAddedListedAndRenamed()
    {
        var admin = Site.SignIn();
        var name = Unique("会议室");
        var sid = AddRoom(admin, name);
        admin.Get("Meeting/MeetingRList.aspx");
        LastPage(admin);
        Assert.Contains(name, admin.Html);
        admin.Get("Meeting/MeetingRPub.aspx?Sid=" + sid);
        Assert.Contains(name, admin.Html);
        admin.Post(new() { ["txName"] = name + "改" }, "bnSave");
        admin.Get("Meeting/MeetingRList.aspx");
        LastPage(admin);
        Assert.Contains(name + "改", admin.Html);
    }

    [Fact]
    public void EditingAMeetingReplacesItAndOnlyTheHostCompletesIt()
    {
        var admin = Site.SignIn();
        var user = Site.SignIn("test", "test");
        var title = Unique("改会议");
        // The host is the test user, whose Sid is read from the UserSid cookie; admin stays in the
        // check and execute lists.
        var sid = Apply(admin, title, user.Cookie("UserSid") + ";");
        admin.Get("Meeting/MeetingApply.aspx?Sid=" + sid);
        Assert.Contains(title, admin.Html);
        // Only the title is posted; the edited meeting is then expected under a new Sid.
        admin.Post(new() { ["txName"] = title + "新" }, "bnSave");
        admin.Get("Meeting/MeetingListD.aspx");
        Assert.Contains(title + "新", admin.Html);
        // The closing quote keeps Sid 12 from matching inside a link to Sid 123.
        Assert.DoesNotContain("MeetingRead.aspx?Sid=" + sid + "\"", admin.Html);

        // admin attends but does not host: the list refuses to complete it.
        var newSid = Regex.Match(admin.Html, Regex.Escape(title) + "新.*?MeetingRead.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        admin.Get("Meeting/MeetingListJ.aspx?Sid=" + newSid);
        Assert.Contains("只有该会议的主持人才有该操作的权利", admin.Html);
        // The refused meeting stays listed.
        Assert.Contains(title + "新", admin.Html);
    }
}
