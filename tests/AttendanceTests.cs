/*
 * Drives the attendance pages over HTTP through a Site session: signing in for a period, leave,
 * going-out and trip requests, period setup in TimeSet, and clearing records. Records get Unique
 * suffixes and are found again by regular expressions over the returned HTML. Each step is judged
 * by the message text the page answers with. The sign-in tests call ClearToday first so that
 * today's first period is offered again. ClearToday and the request forms share Today, so records
 * made here fall inside the cleared date range.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J8 signing in and out, J9 leave, going-out and trip requests, J45 attendance administration.</summary>
public class AttendanceTests
{
    /// <summary>
    /// Takes the first 8 of a new Guid's 32 hex digits. Unique("外出") gives the prefix plus eight
    /// hex characters, so this run's rows can be told apart from rows left by earlier runs.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];
    /// <summary>
    /// Read from the local clock on each access, so a run that crosses midnight sees two different
    /// dates.
    /// </summary>
    private static string Today => DateTime.Now.ToString("yyyy-MM-dd");

    /// <summary>Clears today's records of the ticked kinds (0 sign-in/out, 1 going out, 2 leave, 3 trips).</summary>
    private static void ClearToday(Site site, params int[] kinds)
    {
        // The page is opened first so the post goes to the clearing form, with both dates set to
        // today.
        site.Get("Stuff/WorkAttend/ClearData.aspx");
        var values = new Dictionary<string, string> { ["txFDate"] = Today, ["txTDate"] = Today };
        // Each kind k ticks checkbox CheckBoxList1$k with value k + 1: kinds 1 and 3 give
        // CheckBoxList1$1 = 2 and CheckBoxList1$3 = 4. With no kinds nothing is ticked and the
        // success assert below fails.
        foreach (var k in kinds) values["CheckBoxList1$" + k] = (k + 1).ToString();
        site.Post(values, "BnDel");
        Assert.Contains("删除成功!", site.Html);
    }

    [Fact]
    public void SigningInShowsInMyAttendanceAndItsDetail()
    {
        var site = Site.SignIn();
        // Removes today's sign-in records so the first period's registration link is offered
        // again.
        ClearToday(site, 0);
        var memo = Unique("签到备注");
        site.Get("DeskTop/Attendance/AttendPubN.aspx");
        // The link is read from the page because its time parameter varies. The pattern takes the
        // single-quoted href of the first sid=1&type=1 entry followed by the registration text,
        // and yields "" when none is offered.
        var link = Regex.Match(site.Html, "href='(AttendPubN\\.aspx\\?sid=1&type=1&time=[^']*)'>登记").Groups[1].Value;
        Assert.NotEqual("", link);
        site.Get("DeskTop/Attendance/" + link);
        site.Post(new() { ["txMemo"] = memo }, "bnSave");
        Assert.Contains("操作成功!", site.Html);
        Assert.Contains(memo, site.Html);
        Assert.Contains("sid=2&type=2", site.Html);

        site.Get("DeskTop/Attendance/AttendList.aspx");
        Assert.Contains(Today, site.Html);
        // Takes the Sid of the last AttendView link on the list; the asserts that follow expect it
        // to be the record just made.
        var sid = Regex.Matches(site.Html, "AttendView\\.aspx\\?Sid=(\\d+)").Last().Groups[1].Value;
        site.Get("DeskTop/Attendance/AttendView.aspx?Sid=" + sid);
        Assert.Contains("管理员", site.Html);
        Assert.Contains(memo, site.Html);

        site.Get("Stuff/WorkAttend/AttendList.aspx");
        sid = Regex.Matches(site.Html, "AttendView\\.aspx\\?Sid=(\\d+)").Last().Groups[1].Value;
        site.Get("Stuff/WorkAttend/AttendView.aspx?Sid=" + sid);
        Assert.Contains(memo, site.Html);
    }

    /// <summary>Signs in for the day's first period on AttendPubN, with the memo.</summary>
    private static void SignFirstPeriod(Site site, string memo)
    {
        site.Get("DeskTop/Attendance/AttendPubN.aspx");
        var link = Regex.Match(site.Html, "href='(AttendPubN\\.aspx\\?sid=1&type=1&time=[^']*)'>登记").Groups[1].Value;
        Assert.NotEqual("", link);
        site.Get("DeskTop/Attendance/" + link);
        site.Post(new() { ["txMemo"] = memo }, "bnSave");
        Assert.Contains("操作成功!", site.Html);
    }

    [Fact]
    public void EachUserSignsInOnTheirOwnDay()
    {
        var admin = Site.SignIn();
        var test = Site.SignIn("test", "test");
        // Kind 0 is cleared through admin's session before either user signs in.
        ClearToday(admin, 0);
        var mine = Unique("管理员备注");
        var theirs = Unique("测试员备注");
        SignFirstPeriod(admin, mine);
        // test's day is still empty after admin's sign-in: its first period is offered.
        SignFirstPeriod(test, theirs);
        admin.Get("DeskTop/Attendance/AttendPubN.aspx");
        Assert.Contains(mine, admin.Html);
        Assert.DoesNotContain(theirs, admin.Html);
        test.Get("DeskTop/Attendance/AttendPubN.aspx");
        Assert.Contains(theirs, test.Html);
        Assert.DoesNotContain(mine, test.Html);
    }

    [Fact]
    public void LeaveGoingOutAndTripRequestsAreRecorded()
    {
        var site = Site.SignIn();
        // Shared date and time fields, today from 9:30 to 17:00. The leave and trip posts copy
        // them into a new dictionary and add their own fields.
        var times = new Dictionary<string, string>
        {
            ["txFDate"] = Today, ["txTDate"] = Today, ["dlFHour"] = "9", ["dlFMinute"] = "30", ["dlTHour"] = "17", ["dlTMinute"] = "0"
        };
        site.Get("DeskTop/Attendance/LeavePub.aspx");
        site.Post(new(times) { ["txContent"] = Unique("请假") }, "bnSave");
        Assert.Contains("登记成功!", site.Html);

        var outing = Unique("外出");
        site.Get("DeskTop/Attendance/OutPub.aspx");
        // The going-out form gets only hours and minutes, no dates; the list is then expected to
        // show 9:30.
        site.Post(new() { ["dlFHour"] = "9", ["dlFMinute"] = "30", ["dlTHour"] = "11", ["dlTMinute"] = "0", ["txContent"] = outing }, "bnSave");
        Assert.Contains("登记成功!", site.Html);
        site.Get("Stuff/WorkAttend/OutList.aspx");
        Assert.Contains(outing, site.Html);
        Assert.Contains("9:30", site.Html);

        var trip = Unique("出差");
        site.Get("DeskTop/Attendance/ErrandPub.aspx");
        site.Post(new(times) { ["txArea"] = "上海", ["txContent"] = trip }, "bnSave");
        site.Get("Stuff/WorkAttend/ErrandList.aspx");
        Assert.Contains(trip, site.Html);
        Assert.Contains("上海", site.Html);
    }

    [Fact]
    public void APeriodSetInTimeSetIsOfferedForSigningInUntilDeleted()
    {
        var site = Site.SignIn();
        // Next(0, 7) gives 0 to 6. With hour 3, the period saves as 3:55, is edited to 3:50, and
        // is then looked for as >3:50<.
        var hour = new Random().Next(0, 7).ToString();
        site.Get("Stuff/WorkAttend/TimeSet.aspx");
        site.Post(new() { ["dlType"] = "2", ["dlHour"] = hour, ["dlMinute"] = "55" }, "bnSave");
        Assert.Contains("保存成功!", site.Html);
        // The optional amp; accepts an edit link whose ampersand is HTML-encoded; the last match
        // is taken as the period just saved.
        var sid = Regex.Matches(site.Html, "ope=mod&(?:amp;)?Sid=(\\d+)").Last().Groups[1].Value;

        site.Get("Stuff/WorkAttend/TimeSet.aspx?ope=mod&Sid=" + sid);
        // Only the minute is posted, so the check for hour + ":50" holds only if the type and hour
        // keep their saved values.
        site.Post(new() { ["dlMinute"] = "50" }, "bnSave");
        Assert.Contains(hour + ":50", site.Html);
        site.Get("DeskTop/Attendance/AttendPubN.aspx");
        // The > and < around the time match only a whole element's text, so 3:50 is not found
        // inside 13:50.
        Assert.Contains(">" + hour + ":50<", site.Html);

        site.Get("Stuff/WorkAttend/TimeSet.aspx?ope=del&Sid=" + sid);
        Assert.Contains("删除成功!", site.Html);
        site.Get("DeskTop/Attendance/AttendPubN.aspx");
        Assert.DoesNotContain(">" + hour + ":50<", site.Html);
    }

    [Fact]
    public void SlotsKeepTheirOrderAfterOneIsSavedUnchanged()
    {
        var site = Site.SignIn();
        // Opens period Sid 1 for editing and saves it with no fields changed.
        site.Get("Stuff/WorkAttend/TimeSet.aspx?ope=mod&Sid=1");
        site.Post(new(), "bnSave");
        // [\s\S]* spans line breaks, so the pattern only requires 8:30 to appear somewhere before
        // 17:30.
        Assert.Matches(">8:30<[\\s\\S]*>17:30<", site.Html);
        site.Get("DeskTop/Attendance/AttendPubN.aspx");
        Assert.Matches(">8:30<[\\s\\S]*>17:30<", site.Html);
    }

    [Fact]
    public void ClearingDataRemovesOnlyTheTickedKinds()
    {
        var site = Site.SignIn();
        var outing = Unique("外出");
        var trip = Unique("出差");
        site.Get("DeskTop/Attendance/OutPub.aspx");
        site.Post(new() { ["txContent"] = outing }, "bnSave");
        site.Get("DeskTop/Attendance/ErrandPub.aspx");
        site.Post(new() { ["txFDate"] = Today, ["txTDate"] = Today, ["txContent"] = trip }, "bnSave");

        // Kind 1 clears going-out records only; the trip posted above must survive.
        ClearToday(site, 1);
        site.Get("Stuff/WorkAttend/OutList.aspx");
        Assert.DoesNotContain(outing, site.Html);
        site.Get("Stuff/WorkAttend/ErrandList.aspx");
        Assert.Contains(trip, site.Html);
    }

    [Fact]
    public void MissingDatesOrNothingTickedIsRefused()
    {
        var site = Site.SignIn();
        site.Get("DeskTop/Attendance/LeavePub.aspx");
        site.Post(new() { ["txContent"] = "无日期" }, "bnSave");
        // The trip form answers with the same message as the leave form.
        Assert.Contains("请先选择请假时间段!", site.Html);
        site.Get("DeskTop/Attendance/ErrandPub.aspx");
        site.Post(new() { ["txContent"] = "无日期" }, "bnSave");
        Assert.Contains("请先选择请假时间段!", site.Html);
        site.Get("Stuff/WorkAttend/ClearData.aspx");
        // No CheckBoxList1 field is sent, so no kind is ticked.
        site.Post(new() { ["txFDate"] = Today, ["txTDate"] = Today }, "BnDel");
        Assert.Contains("请选择要删除的内容!", site.Html);
    }

    [Fact]
    public void AttendancePagesNeedASignedInUser()
    {
        var site = new Site();
        foreach (var page in new[] { "DeskTop/Attendance/AttendPubN.aspx", "DeskTop/Attendance/AttendPub.aspx", "Stuff/WorkAttend/TimeSet.aspx" })
        {
            site.Get(page);
            // Each page must end at NotLogin.aspx, checked on the path of the final address.
            Assert.EndsWith("/NotLogin.aspx", site.Url.AbsolutePath);
        }
    }
}
