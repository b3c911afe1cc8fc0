/*
 * Exercises the task pages with two sessions: admin publishes, and the test user executes.
 * Outcomes are checked by searching the returned HTML. Publish addresses a task to one id as
 * responsible person, executor and subscriber, with id 1 as checker, then reads the task's Sid
 * from the sent list. The tests move the task through claiming (TaskListL), the working list
 * (TaskListW), reading (TaskListR) and comments, and check its status from the admin's query page.
 * Titles get a random suffix so each test matches only its own rows.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J28 assign tasks, J29 work on tasks (publisher admin, executor test), J30 task types.</summary>
public class TaskTests
{
    /// <summary>
    /// Appends eight hex digits from a new GUID, so names don't clash across runs.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>The rest of the grid row that holds the text.</summary>
    private static string Row(string html, string text) =>
        Regex.Match(html, Regex.Escape(text) + "(.*?)</tr>", RegexOptions.Singleline).Groups[1].Value;

    /// <summary>Publishes a task through TaskPub and returns its Sid, read from the sent list.</summary>
    private static string Publish(Site admin, string title, string executorSid)
    {
        admin.Get("Task/MyTask/TaskPub.aspx");
        // Each picked-id field ends in ";". The executor id fills the responsible, executor and
        // subscriber fields, and id 1 is the checker.
        admin.Post(new()
        {
            ["txTitle"] = title, ["dlType"] = "1", ["dlPriority"] = "2", ["txContent"] = "任务内容",
            ["txFDate"] = "2026-01-01", ["txTDate"] = "2026-12-31",
            ["hdnAnswerSid"] = executorSid + ";", ["hdnCheckSid"] = "1;",
            ["hdnExecuteSid"] = executorSid + ";", ["hdnSubscibeSid"] = executorSid + ";"
        }, "bnSave");
        Assert.Contains("任务创建成功", admin.Html);
        admin.Get("Task/MyTask/TaskList.aspx");
        // Yields an empty string when the title's row has no TaskRead link, which the first test
        // asserts against.
        return Regex.Match(admin.Html, Regex.Escape(title) + ".*?TaskRead.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
    }

    [Fact]
    public void APublishedTaskIsListedQueriedAndDeleted()
    {
        var admin = Site.SignIn();
        var title = Unique("发布任务");
        // Addressing the task to id 1 makes admin its executor as well as its publisher.
        var sid = Publish(admin, title, "1");
        Assert.NotEqual("", sid);
        admin.Get("Task/MyTask/TaskQuery.aspx");
        admin.Post(new() { ["txTitle"] = title }, "bnQuery");
        Assert.Contains(title, admin.Html);
        Assert.Contains("未完成", admin.Html);
        // Requesting the sent list with del=1 and the Sid deletes the task, after which its title
        // must be gone.
        admin.Get("Task/MyTask/TaskList.aspx?del=1&Sid=" + sid);
        Assert.Contains("操作成功", admin.Html);
        Assert.DoesNotContain(title, admin.Html);
    }

    [Fact]
    public void TheExecutorClaimsCommentsAndReportsTheTask()
    {
        var admin = Site.SignIn();
        var user = Site.SignIn("test", "test");
        var title = Unique("执行任务");
        // The task is addressed to the test user's own id, read from that session's UserSid
        // cookie.
        var sid = Publish(admin, title, user.Cookie("UserSid"));

        user.Get("Task/MyTask/TaskListL.aspx");
        Assert.Contains(title, user.Html);
        // Claiming by Sid moves the task from the to-claim list to the working list.
        user.Get("Task/MyTask/TaskListL.aspx?Sid=" + sid);
        Assert.Contains("任务领取成功", user.Html);
        Assert.DoesNotContain(title, user.Html);
        user.Get("Task/MyTask/TaskListW.aspx");
        Assert.Contains(title, user.Html);

        user.Get("Task/MyTask/TaskListR.aspx");
        Assert.Contains("未读", Row(user.Html, title));
        // Opening the task with type=r marks it read, so the read list's row turns from 未读 to 已读.
        user.Get("Task/MyTask/TaskRead.aspx?Sid=" + sid + "&type=r");
        Assert.Contains(title, user.Html);
        Assert.Contains("任务内容", user.Html);
        user.Get("Task/MyTask/TaskListR.aspx");
        Assert.Contains("已读", Row(user.Html, title));

        var note = Unique("进度");
        user.Get("Task/MyTask/TaskCommentL.aspx?TaskSid=" + sid);
        // Button1 is posted first, then the comment form is saved. The comment must then appear in
        // the task's comment list.
        user.Post(new(), "Button1");
        user.Post(new() { ["txTitle"] = note, ["txContent"] = "完成一半" }, "bnSave");
        user.Get("Task/MyTask/TaskCommentL.aspx?TaskSid=" + sid);
        Assert.Contains(note, user.Html);

        // Reporting from the working list removes the task there, and the publisher's query then
        // shows it as 待验收.
        user.Get("Task/MyTask/TaskListW.aspx?Sid=" + sid);
        Assert.Contains("操作成功", user.Html);
        Assert.DoesNotContain(title, user.Html);
        admin.Get("Task/MyTask/TaskQuery.aspx");
        admin.Post(new() { ["txTitle"] = title }, "bnQuery");
        Assert.Contains("待验收", Row(admin.Html, title));
    }

    [Fact]
    public void ATaskTypeIsAddedAndRenamed()
    {
        var admin = Site.SignIn();
        var name = Unique("类型");
        admin.Get("Task/TaskMng/TypePub.aspx");
        admin.Post(new() { ["txName"] = name, ["txContent"] = "说明" }, "bnSave");
        Assert.Contains("保存成功", admin.Html);
        admin.Get("Task/TaskMng/TypeList.aspx");
        var sid = Regex.Match(admin.Html, Regex.Escape(name) + ".*?TypePub.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        // Saving TypePub with a Sid renames the type instead of adding one. The new name must
        // appear in the type list and in the publish form's type dropdown.
        admin.Get("Task/TaskMng/TypePub.aspx?Sid=" + sid);
        admin.Post(new() { ["txName"] = name + "改" }, "bnSave");
        admin.Get("Task/TaskMng/TypeList.aspx");
        Assert.Contains(name + "改", admin.Html);
        admin.Get("Task/MyTask/TaskPub.aspx");
        Assert.Contains(name + "改", admin.Html);
    }

    /// <summary>A task reaches only its executors; only its responsible person reports it; a claim counts once.</summary>
    [Fact]
    public void OnlyTheExecutorSeesAndOnlyTheResponsiblePersonReports()
    {
        var admin = Site.SignIn();
        var user = Site.SignIn("test", "test");
        var title = Unique("规则任务");
        var sid = Publish(admin, title, user.Cookie("UserSid"));
        // Admin is not an executor of this task, so its to-claim list must not show it.
        admin.Get("Task/MyTask/TaskListL.aspx");
        Assert.DoesNotContain(title, admin.Html);

        // The second claim of the same task must not report success again.
        user.Get("Task/MyTask/TaskListL.aspx?Sid=" + sid);
        user.Get("Task/MyTask/TaskListL.aspx?Sid=" + sid);
        Assert.DoesNotContain("任务领取成功", user.Html);

        // Admin published the task but is not its responsible person, so reporting is refused with
        // a message. The executor still has the task in the working list.
        admin.Get("Task/MyTask/TaskListW.aspx?Sid=" + sid);
        Assert.Contains("只有任务负责人才有该操作的权力", admin.Html);
        user.Get("Task/MyTask/TaskListW.aspx");
        Assert.Contains(title, user.Html);
    }
}
