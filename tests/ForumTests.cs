/*
 * End-to-end tests that drive the forum and poll pages through Site clients signed in as admin or
 * as the seeded user test (测试员). Each test builds its own records, made unique with NewName, so
 * matches against list HTML can't hit leftovers. Sids are read from links in the returned HTML
 * with regular expressions. NewBoard and NewPoll create the fixtures through the admin pages, and
 * Listed walks GridView pager postbacks so a record past the first page is still found.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J22-J25: forum categories, boards and moderators; topics and replies; polls, options, voting and results.</summary>
public class ForumTests
{
    /// <summary>
    /// Eight hex digits of a fresh Guid are appended, so names from separate runs don't collide.
    /// </summary>
    private static string NewName(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>Whether a GridView list shows the text on one of its pages, following the pager's links.</summary>
    internal static bool Listed(Site site, string text)
    {
        // The loop starts at page 2 because the current HTML is page 1. Each pass posts the pager
        // event Page$n to GridView1, as the pager link would, and returns false once no link to
        // page n exists. On a two-page list it checks Page$2, posts it, then finds no Page$3.
        for (var n = 2; !site.Html.Contains(text); n++)
        {
            // \b keeps n = 2 from matching a link to Page$20.
            if (!Regex.IsMatch(site.Html, "Page\\$" + n + "\\b")) return false;
            site.Post(new() { ["__EVENTTARGET"] = "GridView1", ["__EVENTARGUMENT"] = "Page$" + n });
        }
        return true;
    }

    /// <summary>A new category (CatPub), then a board in it (BoardList's 添加版块 to BoardPub); returns the board's Sid.</summary>
    private static string NewBoard(Site admin, string cat, string board)
    {
        // CatPub's bnSave creates the category, and the list must then show it.
        admin.Get("Communion/Bbs/CatPub.aspx");
        admin.Post(new() { ["txName"] = cat, ["txContent"] = "说明" }, "bnSave");
        admin.Get("Communion/Bbs/CatList.aspx");
        Assert.True(Listed(admin, cat));
        admin.Get("Communion/Bbs/BoardList.aspx");
        // The category's Sid is read from its option in BoardList's dlCat select; posting it with
        // bnNew leads to the board form that the next post saves.
        var catSid = Regex.Match(admin.Html, "<option value=\"(\\d+)\">" + cat + "</option>").Groups[1].Value;
        admin.Post(new() { ["dlCat"] = catSid }, "bnNew");
        admin.Post(new() { ["txName"] = board, ["txContent"] = "版块说明" }, "bnSave");
        admin.Get("Communion/Bbs/BoardList.aspx");
        Assert.True(Listed(admin, board));
        // The lazy, Singleline .*? spans the row's markup from the board's name to its own
        // BoardMng link. The result is "" when nothing matches, which J22 asserts against.
        return Regex.Match(admin.Html, board + ".*?BoardMng.aspx\\?BoardSid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
    }

    [Fact]
    public void J22_ACategoryABoardAndAModeratorShowOnTheForumIndex()
    {
        var admin = Site.SignIn();
        var cat = NewName("大类");
        var board = NewName("版块");
        var boardSid = NewBoard(admin, cat, board);
        Assert.NotEqual("", boardSid);
        // 设定版主 (BoardList's link) opens BoardMng; the staff picker's onOk() reloads it with the chosen Sids as UserSid=2;
        admin.Get("Communion/Bbs/BoardMng.aspx?BoardSid=" + boardSid);
        // Pick runs the SelEmployee1 picker with Sid 2 and its onOk(). The Location it gives is
        // the BoardMng URL carrying UserSid=2;, relative to Communion/Bbs. Fetching it must leave
        // the test user in the lbMaster select.
        admin.Get("Communion/Bbs/" + admin.Pick("SelEmployee1", "2", "onOk()").Location);
        Assert.Contains("<option value=\"2\">测试员</option>", Regex.Match(admin.Html, "<select[^>]*name=\"lbMaster\".*?</select>", RegexOptions.Singleline).Value);
        admin.Get("Communion/Bbs/Index.aspx");
        // The index must show, in this order, the category, the board's ListView link and 版主 with
        // the moderator's name; (.|\n)* lets each part sit on a later line.
        Assert.Matches(cat + "(.|\\n)*ListView.aspx\\?BoardSid=" + boardSid + ">" + board + "(.|\\n)*版主:\\s*测试员", admin.Html);
    }

    [Fact]
    public void J23_ATopicIsListedViewedRepliedToAndTheReplyEdited()
    {
        var admin = Site.SignIn();
        var boardSid = NewBoard(admin, NewName("大类"), NewName("版块"));
        // The edit and delete links of TopicView show to the board's moderators.
        admin.Get("Communion/Bbs/BoardMng.aspx?BoardSid=" + boardSid + "&UserSid=1;");
        // The topic is written by the test user, who moderates nothing; admin, made moderator just
        // above, views it and replies.
        var user = Site.SignIn("test", "test");
        var title = NewName("主题");
        user.Get("Communion/Bbs/TopicAdd.aspx?BoardSid=" + boardSid);
        user.Post(new() { ["txTitle"] = title, ["txContent"] = "[b]粗体[/b]正文" }, "bnSave");
        user.Get("Communion/Bbs/ListView.aspx?BoardSid=" + boardSid);
        var sid = Regex.Match(user.Html, "TopicView.aspx\\?Sid=(\\d+)\">" + title).Groups[1].Value;

        admin.Get("Communion/Bbs/TopicView.aspx?Sid=" + sid);
        // The UBB bold tag in the body must come back as <b> markup.
        Assert.Contains("<b>粗体</b>正文", admin.Html);
        // The reply is posted from TopicView's own form. Its Sid is read from the TopicReplyE
        // link, where & may appear as &amp;.
        admin.Post(new() { ["txTitle"] = "回复" + title, ["txContent"] = "回复内容" }, "bnSave");
        var replySid = Regex.Match(admin.Html, "TopicReplyE.aspx\\?ItemSid=" + sid + "&(?:amp;)?ReplySid=(\\d+)").Groups[1].Value;
        Assert.Contains("回复内容", admin.Html);
        // Edited, then saved twice unchanged: the reply keeps its "&" and line break, encoded once.
        for (var n = 0; n < 3; n++)
        {
            admin.Get("Communion/Bbs/TopicReplyE.aspx?ItemSid=" + sid + "&ReplySid=" + replySid);
            // Only the first pass sends new text. Passes 1 and 2 post the form as the page filled
            // it, so any double encoding on load and save would show up as &amp;amp; or &lt;br&gt;
            // below.
            admin.Post(n == 0 ? new() { ["txContent"] = "改过的回复 a & b\r\n第二行" } : new(), "bnSave");
        }
        admin.Get("Communion/Bbs/TopicView.aspx?Sid=" + sid);
        Assert.Contains("改过的回复 a &amp; b<br>第二行", admin.Html);
        Assert.DoesNotContain("&amp;amp;", admin.Html);
        Assert.DoesNotContain("&lt;br&gt;", admin.Html);
        admin.Get("Communion/Bbs/ListView.aspx?BoardSid=" + boardSid);
        Assert.Matches(title + "(.|\\n)*?<td>2</td><td>1</td>", admin.Html); // two views, one reply
    }

    [Fact]
    public void J23_ATopicIsRetitledThroughItsEditLink()
    {
        var admin = Site.SignIn();
        var boardSid = NewBoard(admin, NewName("大类"), NewName("版块"));
        admin.Get("Communion/Bbs/TopicAdd.aspx?BoardSid=" + boardSid);
        admin.Post(new() { ["txTitle"] = NewName("旧题"), ["txContent"] = "原来的正文" }, "bnSave");
        admin.Get("Communion/Bbs/ListView.aspx?BoardSid=" + boardSid);
        var sid = Regex.Match(admin.Html, "TopicView.aspx\\?Sid=(\\d+)\">旧题").Groups[1].Value;
        admin.Get("Communion/Bbs/TopicView.aspx?Sid=" + sid);
        // The edit link is taken from TopicView itself, so admin must be offered it.
        admin.Get("Communion/Bbs/" + Regex.Match(admin.Html, "TopicEdit.aspx\\?Sid=\\d+").Value);
        Assert.Contains("原来的正文", admin.Html);
        var title = NewName("新题");
        // Only the title is given; the checks below expect the body to come through unchanged.
        admin.Post(new() { ["txTitle"] = title }, "bnSave");
        // Success is the alert script that sends the browser back to TopicView for the same Sid.
        Assert.Contains("window.location='TopicView.aspx?Sid=" + sid + "'", admin.Html);
        admin.Get("Communion/Bbs/ListView.aspx?BoardSid=" + boardSid);
        Assert.Contains("TopicView.aspx?Sid=" + sid + "\">" + title, admin.Html);
        admin.Get("Communion/Bbs/TopicView.aspx?Sid=" + sid);
        Assert.Contains(title, admin.Html);
        Assert.Contains("原来的正文", admin.Html);
    }

    /// <summary>InfoPub with the receivers the picker's onOk() puts in hdnReceiverSid; returns the poll's Sid from InfoList.</summary>
    private static string NewPoll(Site admin, string name, string receivers, params string[] options)
    {
        admin.Get("Communion/Inquiry/InfoPub.aspx");
        // Receivers are Sids each ended by ';', the form the picker leaves in hdnReceiverSid.
        admin.Post(new() { ["txName"] = name, ["txContent"] = "说明", ["hdnReceiverSid"] = receivers, ["cbSee"] = "on" }, "bnSave");
        admin.Get("Communion/Inquiry/InfoList.aspx");
        // The poll's Sid comes from the first ItemList link after its name.
        var sid = Regex.Match(admin.Html, name + ".*?ItemList.aspx\\?InfoSid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        foreach (var option in options)
        {
            // ItemList is reloaded for each option; bnAdd opens the option form and bnSave stores
            // one option.
            admin.Get("Communion/Inquiry/ItemList.aspx?InfoSid=" + sid);
            admin.Post(new(), "bnAdd");
            admin.Post(new() { ["txName"] = option }, "bnSave");
        }
        return sid;
    }

    [Fact]
    public void J24_APollGetsItsOptions()
    {
        var admin = Site.SignIn();
        var name = NewName("调查");
        // Both options must be listed in the order they were added.
        var sid = NewPoll(admin, name, "1;2;", "选项甲", "选项乙");
        admin.Get("Communion/Inquiry/ItemList.aspx?InfoSid=" + sid);
        Assert.Matches("选项甲(.|\\n)*选项乙", admin.Html);
    }

    [Fact]
    public void J25_AReceiverVotesAndTheResultsCountIt()
    {
        var admin = Site.SignIn();
        var name = NewName("调查");
        // The poll goes only to Sid 2, the test user, who must find it in VoteList, on whichever
        // page.
        var sid = NewPoll(admin, name, "2;", "赞成", "反对");
        var user = Site.SignIn("test", "test");
        user.Get("Communion/Inquiry/VoteList.aspx");
        Assert.True(Listed(user, name));
        user.Get("Communion/Inquiry/VoteView.aspx?Sid=" + sid);
        // The option's radio value is its item Sid, read from the input just before the label 赞成.
        var item = Regex.Match(user.Html, "value=(\\d+) />赞成").Groups[1].Value;
        user.Post(new() { ["id"] = item }, "bnSave");
        Assert.Contains("投票成功", user.Html);
        user.Get("Communion/Inquiry/VoteResult.aspx?Sid=" + sid);
        // The count follows an ideographic space that the pattern matches literally.
        Assert.Matches("赞成</td>\\s*<td[^>]*>　1票", user.Html);
        Assert.Matches("赞成[\\s\\S]*反对", user.Html);
        admin.Get("Communion/Inquiry/VoteResult2.aspx?Sid=" + sid);
        Assert.Contains("测试员;", admin.Html);
        // VoteResult2, opened by admin, names the voter (测试员;) and shows the count in red.
        Assert.Matches("<font color=\"#ff0000\">1</font>", admin.Html);
    }

    [Fact]
    public void RulesAndMistakes()
    {
        var admin = Site.SignIn();
        // A board needs a category first.
        admin.Get("Communion/Bbs/BoardList.aspx");
        // "-1" is the no-category choice, so bnNew must answer with a message instead of opening
        // the form.
        admin.Post(new() { ["dlCat"] = "-1" }, "bnNew");
        Assert.Contains("请选择论坛大类", admin.Html);
        // A vote without a chosen option is refused; a poll not sent to the user is not in their list.
        var name = NewName("调查");
        // The poll goes only to admin (1;), so the test user's VoteList must lack it on every page
        // that Listed walks.
        var sid = NewPoll(admin, name, "1;", "唯一");
        admin.Get("Communion/Inquiry/VoteView.aspx?Sid=" + sid);
        admin.Post(new(), "bnSave");
        Assert.Contains("投票选项不能为空", admin.Html);
        var user = Site.SignIn("test", "test");
        user.Get("Communion/Inquiry/VoteList.aspx");
        Assert.False(Listed(user, name));
        // Deleting an option (DelVItem) and a topic (DelBbsItem).
        admin.Get("Communion/Inquiry/ItemList.aspx?InfoSid=" + sid);
        // The option's delete link carries del=1 and its Sid; getting that URL must remove it.
        var item = Regex.Match(admin.Html, "del=1&(?:amp;)?Sid=(\\d+)").Groups[1].Value;
        admin.Get("Communion/Inquiry/ItemList.aspx?InfoSid=" + sid + "&del=1&Sid=" + item);
        Assert.DoesNotContain("唯一", admin.Html);
        var boardSid = NewBoard(admin, NewName("大类"), NewName("版块"));
        var title = NewName("主题");
        admin.Get("Communion/Bbs/TopicAdd.aspx?BoardSid=" + boardSid);
        admin.Post(new() { ["txTitle"] = title, ["txContent"] = "x" }, "bnSave");
        admin.Get("Communion/Bbs/ListView.aspx?BoardSid=" + boardSid);
        var topic = Regex.Match(admin.Html, "TopicView.aspx\\?Sid=(\\d+)\">" + title).Groups[1].Value;
        // A user who neither moderates the board nor administers the site deletes nothing.
        user.Get("Communion/Bbs/TopicView.aspx?Sid=" + topic + "&ope=del");
        // Without 操作成功 in the answer, nothing was deleted.
        Assert.DoesNotContain("操作成功", user.Html);
        // Nor does that user edit the topic or a reply to it.
        admin.Get("Communion/Bbs/TopicView.aspx?Sid=" + topic);
        // Admin's reply gives the test user a reply to try to edit.
        admin.Post(new() { ["txTitle"] = "回复", ["txContent"] = "回复内容" }, "bnSave");
        var reply = Regex.Match(admin.Html, "ReplySid=(\\d+)").Groups[1].Value;
        user.Get("Communion/Bbs/TopicEdit.aspx?Sid=" + topic);
        user.Post(new() { ["txTitle"] = "改" }, "bnSave");
        // TopicEdit saves only for IsMaster or UserRule "1", so this user gets no 保存成功.
        Assert.DoesNotContain("保存成功", user.Html);
        user.Get("Communion/Bbs/TopicReplyE.aspx?ItemSid=" + topic + "&ReplySid=" + reply);
        user.Post(new() { ["txContent"] = "改" }, "bnSave");
        Assert.DoesNotContain("保存成功", user.Html);
        // The same delete by admin succeeds, and the topic leaves the board's list.
        admin.Get("Communion/Bbs/TopicView.aspx?Sid=" + topic + "&ope=del");
        Assert.Contains("操作成功", admin.Html);
        admin.Get("Communion/Bbs/ListView.aspx?BoardSid=" + boardSid);
        Assert.DoesNotContain(title, admin.Html);
    }
}
