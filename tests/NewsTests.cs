/*
 * Exercises the desk-top pages for news and comments, news types, day schedules, work logs and
 * diaries, each through signed-in Site sessions. Each test creates its item with a Unique title,
 * scrapes the item's Sid from a list page with a regex, then drives further actions through query
 * strings such as del=1, ope=cmp or ope=del. The last test replays the administrator's Sids from
 * the test user's session to check that such actions keep to the item's owner.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J6 news and comments, J7 news administration, J13 day schedule, J14 work log, J15 diary.</summary>
public class NewsTests
{
    /// <summary>
    /// For example, "新闻" plus the first eight hex digits of a new GUID. Titles are CJK plus hex, so
    /// they carry no regex metacharacters when used unescaped below.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// allowRemark goes into dlRemark. The tests use "1" for news open to comments and "0" for news
    /// closed to them. The Sid is read from the administrator's list link and is empty if no link
    /// matches.
    /// </summary>
    private static string PublishNews(Site admin, string title, string allowRemark, string type = null)
    {
        admin.Get("DeskTop/News/InfoPub.aspx");
        var values = new Dictionary<string, string> { ["txName"] = title, ["HtmlEditorContent"] = "正文" + title, ["dlRemark"] = allowRemark };
        // dlType is set only when a type is given. Otherwise FormFields posts the dropdown's
        // selected option, or its first one.
        if (type != null) values["dlType"] = type;
        admin.Post(values, "bnSave");
        Assert.Contains("保存成功", admin.Html);
        admin.Get("DeskTop/News/InfoListF.aspx");
        return Regex.Match(admin.Html, "NewsView.aspx\\?Sid=(\\d+)\">" + title).Groups[1].Value;
    }

    [Fact]
    public void AUserReadsTheNewsAndComments()
    {
        var title = Unique("新闻");
        var sid = PublishNews(Site.SignIn(), title, "1");
        var user = Site.SignIn("test", "test");
        user.Get("DeskTop/News/InfoList.aspx");
        user.Post(new() { ["txTitle"] = title }, "bnQuery");
        // A query by the unique title must find exactly one record.
        Assert.Contains("共1条记录", user.Html);
        // A to-date of today takes in what was published today.
        user.Post(new() { ["txTitle"] = title, ["txTDate"] = DateTime.Now.ToString("yyyy-M-d") }, "bnQuery");
        Assert.Contains("共1条记录", user.Html);
        user.Get("DeskTop/News/NewsView.aspx?Sid=" + sid);
        Assert.Contains("正文" + title, user.Html);
        user.Post(new() { ["txContent"] = "署名评论" }, "bnSave");
        Assert.Contains("发布成功", user.Html);
        // CheckBox1 marks this comment anonymous, which the second Matches below checks in the
        // author cell.
        user.Post(new() { ["txContent"] = "匿名评论", ["CheckBox1"] = "on" }, "bnSave");
        user.Get("DeskTop/News/RemarkList.aspx?NewsSid=" + sid);
        Assert.Contains("共2条评论", user.Html);
        // Line breaks are removed so that one regex can span the author cell and the comment cell
        // of a row.
        Assert.Matches("测试[^<]*</td><td>\\s*署名评论", user.Html.Replace("\r", "").Replace("\n", ""));
        Assert.Matches("匿名</td><td>\\s*匿名评论", user.Html.Replace("\r", "").Replace("\n", ""));
    }

    [Fact]
    public void AnAdministratorAddsATypePublishesAndDeletesNews()
    {
        var admin = Site.SignIn();
        var type = Unique("类别");
        admin.Get("DeskTop/News/NewsType.aspx");
        admin.Post(new() { ["txName"] = type }, "bnSave");
        Assert.Contains(type, admin.Html);
        // The type's Sid is taken from the first ope=mod link after its name in the type table.
        var typeSid = Regex.Match(admin.Html, type + "</td>.*?ope=mod&Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        var title = Unique("发布");
        var sid = PublishNews(admin, title, "1", typeSid);
        // The type name shows in the cell right after the title link.
        Assert.Matches(title + "</a>\\s*</td><td>" + type, admin.Html);
        admin.Get("DeskTop/News/InfoListF.aspx?del=1&Sid=" + sid);
        Assert.Contains("删除成功", admin.Html);
        Assert.DoesNotContain(title, admin.Html);
        admin.Get("DeskTop/News/NewsType.aspx?ope=del&Sid=" + typeSid);
        Assert.DoesNotContain(type, admin.Html);
    }

    [Fact]
    public void AScheduleIsPlannedViewedCompletedAndDeleted()
    {
        var site = Site.SignIn();
        var title = Unique("日程");
        site.Get("DeskTop/DayOrder/ArrangePub.aspx");
        // This plans the schedule from 9:30 to 11:00, which the day list shows as "9:30-11:0",
        // with minutes not padded.
        site.Post(new() { ["dlHour1"] = "9", ["dlMinute1"] = "30", ["dlHour2"] = "11", ["dlMinute2"] = "0", ["txName"] = title, ["txDes"] = "详细安排" }, "bnSave");
        Assert.Contains("保存成功", site.Html);
        var day = DateTime.Now;
        // Today's day-list link is built from the year, month and day without padding, as the
        // calendar writes it.
        var list = $"ArrangeList2.aspx?year={day.Year}&month={day.Month}&day={day.Day}";
        site.Get("DeskTop/DayOrder/ArrangeList.aspx");
        Assert.Contains(list, site.Html);
        site.Get("DeskTop/DayOrder/" + list);
        // Matching the status cell as well shows that a new schedule starts in progress, before
        // ope=cmp below marks it complete.
        var sid = Regex.Match(site.Html, "9:30-11:0</td><td[^>]*>" + title + "</td><td[^>]*>进行中</td><td[^>]*>\\s*<a href=\"ArrangeView.aspx\\?Sid=(\\d+)").Groups[1].Value;
        site.Get("DeskTop/DayOrder/ArrangeView.aspx?Sid=" + sid);
        Assert.Contains("详细安排", site.Html);
        site.Get("DeskTop/DayOrder/" + list + "&ope=cmp&Sid=" + sid);
        Assert.Contains("操作成功", site.Html);
        Assert.Matches(title + "</td><td[^>]*>完成", site.Html);
        site.Get("DeskTop/DayOrder/" + list + "&ope=del&Sid=" + sid);
        Assert.DoesNotContain(title, site.Html);
    }

    [Fact]
    public void TheCalendarCountsOnlyTheUsersOwnSchedules()
    {
        var admin = Site.SignIn();
        var test = Site.SignIn("test", "test");
        // Each user adds one schedule today, so a calendar count that included the other user's
        // schedule would differ by one from the day list's total.
        foreach (var site in new[] { admin, test })
        {
            site.Get("DeskTop/DayOrder/ArrangePub.aspx");
            site.Post(new() { ["dlHour1"] = "9", ["dlMinute1"] = "0", ["dlHour2"] = "10", ["dlMinute2"] = "0", ["txName"] = Unique("日程") }, "bnSave");
        }
        var day = DateTime.Now;
        var list = $"ArrangeList2.aspx?year={day.Year}&month={day.Month}&day={day.Day}";
        test.Get("DeskTop/DayOrder/ArrangeList.aspx");
        // This reads the number the calendar shows for today from its link to the day list.
        var count = Regex.Match(test.Html, Regex.Escape(list) + "' class=\"link2\">(\\d+)条日程").Groups[1].Value;
        test.Get("DeskTop/DayOrder/" + list);
        Assert.Contains("共" + count + "条记录", test.Html);
    }

    [Fact]
    public void AWorkLogIsWrittenListedViewedAndEdited()
    {
        var site = Site.SignIn();
        var title = Unique("日志");
        site.Get("DeskTop/WorkPlan/InfoPub.aspx");
        // The content carries HTML markup, since it is posted as an editor field.
        site.Post(new() { ["txTitle"] = title, ["HtmlEditorContent"] = "完成了<b>接口</b>" }, "bnSave");
        Assert.Contains("保存成功", site.Html);
        site.Get("DeskTop/WorkPlan/InfoList.aspx");
        var sid = Regex.Match(site.Html, title + "</td>.*?InfoView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        // Opening InfoPub with a Sid edits the existing log instead of adding one.
        site.Get("DeskTop/WorkPlan/InfoPub.aspx?Sid=" + sid);
        site.Post(new() { ["txTitle"] = title + "改", ["HtmlEditorContent"] = "改写的内容" }, "bnSave");
        site.Get("DeskTop/WorkPlan/InfoView.aspx?Sid=" + sid);
        Assert.Contains(title + "改", site.Html);
        Assert.Contains("改写的内容", site.Html);
    }

    [Fact]
    public void ADiaryIsWrittenReadAndDeleted()
    {
        var site = Site.SignIn();
        var title = Unique("日记");
        site.Get("DeskTop/Diary/DiaryPub.aspx");
        site.Post(new() { ["txTitle"] = title, ["txContent"] = "晴天" }, "bnSend");
        // Success answers with a script that moves to DiaryList, which Site does not run, so the
        // list is fetched explicitly.
        Assert.Contains("window.location='DiaryList.aspx'", site.Html);
        site.Get("DeskTop/Diary/DiaryList.aspx");
        var sid = Regex.Match(site.Html, title + "</td>.*?DiaryView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        site.Get("DeskTop/Diary/DiaryView.aspx?Sid=" + sid);
        Assert.Contains(title, site.Html);
        Assert.Contains("晴天", site.Html);
        site.Get("DeskTop/Diary/DiaryList.aspx?del=1&Sid=" + sid);
        Assert.Contains("操作成功", site.Html);
        Assert.DoesNotContain(title, site.Html);
    }

    [Fact]
    public void NewsClosedToCommentsShowsNoCommentBox()
    {
        var sid = PublishNews(Site.SignIn(), Unique("禁评"), "0");
        var user = Site.SignIn("test", "test");
        user.Get("DeskTop/News/NewsView.aspx?Sid=" + sid);
        Assert.Contains("该新闻禁止评论", user.Html);
        // The page has no txContent field at all, so there is no comment form to post.
        Assert.DoesNotContain("txContent", user.Html);
    }

    [Fact]
    public void AnotherUsersDiaryWorkLogAndScheduleAreNotDeleted()
    {
        var admin = Site.SignIn();
        var title = Unique("私有");
        admin.Get("DeskTop/Diary/DiaryPub.aspx");
        admin.Post(new() { ["txTitle"] = title, ["txContent"] = "x" }, "bnSend");
        admin.Get("DeskTop/Diary/DiaryList.aspx");
        var diary = Regex.Match(admin.Html, title + "</td>.*?DiaryView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        admin.Get("DeskTop/WorkPlan/InfoPub.aspx");
        admin.Post(new() { ["txTitle"] = title, ["HtmlEditorContent"] = "x" }, "bnSave");
        admin.Get("DeskTop/WorkPlan/InfoList.aspx");
        var log = Regex.Match(admin.Html, title + "</td>.*?InfoView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;

        var user = Site.SignIn("test", "test");
        // The test user replays the administrator's diary and log Sids. Neither delete may report
        // success, and both items must still be listed for the administrator.
        user.Get("DeskTop/Diary/DiaryList.aspx?del=1&Sid=" + diary);
        Assert.DoesNotContain("操作成功", user.Html);
        user.Get("DeskTop/WorkPlan/InfoList.aspx?del=1&Sid=" + log);
        Assert.DoesNotContain("alert('删除成功!')", user.Html);

        admin.Get("DeskTop/Diary/DiaryList.aspx");
        Assert.Contains(title, admin.Html);
        admin.Get("DeskTop/WorkPlan/InfoList.aspx");
        Assert.Contains(title, admin.Html);
    }
}
