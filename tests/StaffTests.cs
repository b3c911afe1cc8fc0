/*
 * Drives the staff-side pages as a signed-in browser through Site. Each test fetches a page, posts
 * its WebForms form with a few field values and a button, and asserts on the HTML that comes back.
 * Names made by Unique get a random suffix, so text searches find only rows from this run, even
 * against a database that earlier runs have filled. On the tree pages (folders, departments,
 * duties), SelectNode must come before any button that acts on a node. The tests also expect
 * seeded data: the test user in a sub-department, the admin's record with Sid 1, and fixed
 * birthdays.
 */
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J12 personal files, J16 address book, J43 departments, staff records and birthdays, J44 duties.</summary>
public class StaffTests
{
    /// <summary>
    /// Takes the first eight hex digits of a fresh Guid, so Unique("部门") gives the prefix followed
    /// by eight random lowercase hex characters.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>Clicks the tree node with the given text, as the TreeView's link does.</summary>
    private static void SelectNode(Site site, string text)
    {
        // The node link's script call has its quotes HTML-encoded as &#39;. The pattern captures
        // the call's second argument from the link whose text is exactly the given text up to the
        // next '<', so a node whose name only starts with that text is not taken. Escape keeps
        // regex characters in the text literal.
        var value = Regex.Match(site.Html, "&#39;TreeView1&#39;,&#39;([^&]*)&#39;\\)\">" + Regex.Escape(text) + "<").Groups[1].Value;
        // An empty capture means no node with that text was rendered, so the test stops here
        // instead of posting an empty argument.
        Assert.NotEqual("", value);
        // Sets the two event fields the link's script would set. Post fills every other field,
        // hidden state included, from the current page.
        site.Post(new() { ["__EVENTTARGET"] = "TreeView1", ["__EVENTARGUMENT"] = value });
    }

    [Fact]
    public void AFileUploadedIntoAFolderIsListedAndDownloads()
    {
        var site = Site.SignIn();
        var folder = Unique("目录");
        var title = Unique("文件");
        // The folder is created first; the only proof of the save is that its name appears in the
        // response.
        site.Get("DeskTop/Files/DirectoryPub.aspx");
        site.Post(new() { ["txName"] = folder, ["txDes"] = "备注" }, "bnSave");
        Assert.Contains(folder, site.Html);

        site.Get("DeskTop/Files/FileList.aspx");
        SelectNode(site, folder);
        // With a folder selected, bnAdd ends on FilePub with the folder's DirSid. Send follows the
        // redirect, so Url is that final address.
        site.Post(new(), "bnAdd");
        Assert.Contains("FilePub.aspx?DirSid=", site.Url.ToString());
        // PostFile sends multipart data and looks up the file input by a name ending in
        // FileUpload1, so a prefixed control name still matches.
        site.PostFile(new() { ["txName"] = title, ["txDes"] = "说明" }, "FileUpload1", "a.txt", Encoding.UTF8.GetBytes("hello " + title), "Button1");
        Assert.Contains("上传成功!", site.Html);

        site.Get("DeskTop/Files/FileList.aspx");
        Assert.Contains(title, site.Html);
        // The list links files two folders up; the capture drops the leading ../../ so the path
        // resolves against Root. The title must follow the link, whitespace allowed.
        var path = Regex.Match(site.Html, "href=\"\\.\\./\\.\\./(upfiles/Files/[^\"]+)\"[^>]*>\\s*" + title).Groups[1].Value;
        site.Get(path);
        // Equal, not Contains: the download must be exactly the uploaded UTF-8 bytes read back as
        // text.
        Assert.Equal("hello " + title, site.Html);
    }

    [Fact]
    public void ARenamedSubFolderStaysUnderItsParent()
    {
        var site = Site.SignIn();
        var parent = Unique("目录");
        var child = Unique("子目录");
        site.Get("DeskTop/Files/DirectoryPub.aspx");
        // The save's response holds the folder tree, so SelectNode works on it without another
        // Get.
        site.Post(new() { ["txName"] = parent }, "bnSave");
        SelectNode(site, parent);
        site.Post(new(), "bnNew");
        site.Post(new() { ["txName"] = child }, "bnSave");
        SelectNode(site, child);
        // With the child selected, bnSave renames it. Deleting the parent must then still be
        // refused because of that child, which shows the rename kept it under the parent.
        site.Post(new() { ["txName"] = child + "改" }, "bnSave");
        SelectNode(site, parent);
        site.Post(new(), "bnDel");
        Assert.Contains("请先删除该目录下的子目录!", site.Html);
    }

    [Fact]
    public void AContactAddedToAGroupIsListedAndViewed()
    {
        var site = Site.SignIn();
        var group = Unique("分组");
        var name = Unique("联系人");
        site.Get("DeskTop/AddressList/GroupMng.aspx");
        site.Post(new(), "bnNew");
        site.Post(new() { ["txName"] = group }, "bnSave");
        site.Get("DeskTop/AddressList/GroupMng.aspx");
        Assert.Contains(group, site.Html);

        site.Get("DeskTop/AddressList/InfoPub.aspx");
        // The group's Sid is read from the InfoPub drop-down option whose text starts with the
        // group's name.
        var groupSid = Regex.Match(site.Html, "<option value=\"(\\d+)\">" + group).Groups[1].Value;
        site.Post(new() { ["txName"] = name, ["dlSex"] = "女", ["dlGroup"] = groupSid, ["txMobile"] = "13800000000" }, "bnSave");
        // A successful save answers with a script that moves to InfoList, not with an HTTP
        // redirect, so only the response text is checked.
        Assert.Contains("window.location='InfoList.aspx'", site.Html);

        site.Get("DeskTop/AddressList/InfoList.aspx");
        Assert.Contains(name, site.Html);
        // Singleline lets the lazy .*? cross the row's line breaks to the first view link after
        // the name's cell.
        var sid = Regex.Match(site.Html, name + "</td>.*?InfoView\\.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        site.Get("DeskTop/AddressList/InfoView.aspx?Sid=" + sid);
        Assert.Contains(name, site.Html);
        Assert.Contains(group, site.Html);
        Assert.Contains("13800000000", site.Html);

        // The contact must not appear in another user's list.
        var other = Site.SignIn("test", "test");
        other.Get("DeskTop/AddressList/InfoList.aspx");
        Assert.DoesNotContain(name, other.Html);
    }

    [Fact]
    public void TheStaffDirectoryFindsStaffInSubDepartments()
    {
        var site = Site.SignIn();
        site.Get("DeskTop/AddressList/EmployeeAddress.aspx");
        // With only the top department chosen, the test user, who sits below it, is not listed.
        site.Post(new() { ["dlDeprt"] = "1", ["dlStatus"] = "2" }, "bnQuery");
        Assert.DoesNotContain("测试员", site.Html);
        // bnChk is posted as "on", the value FormFields gives a checked box without one, which
        // makes the query include sub-departments.
        site.Post(new() { ["dlDeprt"] = "1", ["bnChk"] = "on", ["dlStatus"] = "2" }, "bnQuery");
        Assert.Contains("测试员", site.Html);
        Assert.Contains("Stuff/Person/InfoView.aspx?Sid=1", site.Html);
        // The profile link's href is relative to the AddressList folder, so the folder is put in
        // front of it.
        site.Get("DeskTop/AddressList/" + Regex.Match(site.Html, "href=\"([^\"]*)\">测试员</a>").Groups[1].Value);
        Assert.Contains("帐号：</td><td align=left>test<", site.Html);
        site.Get("Stuff/Person/InfoView.aspx?Sid=1");
        Assert.Contains("admin", site.Html);
        Assert.Contains("总经理", site.Html);
    }

    [Fact]
    public void DepartmentsAreAddedUnderEachOtherAndDeletedLeafFirst()
    {
        var site = Site.SignIn();
        var parent = Unique("部门");
        var child = Unique("小组");
        site.Get("Stuff/Department/InfoPub.aspx");
        site.Post(new(), "bnNewRoot");
        site.Post(new() { ["txName"] = parent }, "bnSave");
        SelectNode(site, parent);
        site.Post(new(), "bnNew");
        site.Post(new() { ["txName"] = child }, "bnSave");
        // Newlines are replaced because '.' does not match them without Singleline. The child's
        // name coming after the parent's link is the nesting being checked.
        Assert.Matches(parent + "</a>.*" + child, site.Html.Replace("\n", " "));

        SelectNode(site, parent);
        site.Post(new(), "bnDel");
        // A department that still has a child is refused; deletion goes leaf first.
        Assert.Contains("请先删除该部门下的子部门!", site.Html);
        SelectNode(site, child);
        site.Post(new(), "bnDel");
        SelectNode(site, parent);
        site.Post(new(), "bnDel");
        Assert.Contains("删除成功!", site.Html);
        Assert.DoesNotContain(parent, site.Html);
    }

    [Fact]
    public void BirthdaysAreFoundByMonthAndDay()
    {
        var site = Site.SignIn();
        site.Get("Stuff/Birthday/InfoList.aspx");
        // The range is by month and day only, so a June birthday in any year falls inside it.
        site.Post(new() { ["dlFMonth"] = "6", ["dlFDay"] = "1", ["dlTMonth"] = "6", ["dlTDay"] = "30" }, "bnQuery");
        Assert.Contains("1975-06-15", site.Html);
        Assert.DoesNotContain("1990-03-20", site.Html);
        // A day that the month lacks bounds the range too.
        site.Post(new() { ["dlFMonth"] = "6", ["dlFDay"] = "1", ["dlTMonth"] = "6", ["dlTDay"] = "31" }, "bnQuery");
        Assert.Contains("1975-06-15", site.Html);
    }

    [Fact]
    public void ADutyIsAddedEditedAndDeletedUnderItsDepartment()
    {
        var site = Site.SignIn();
        var duty = Unique("职务");
        site.Get("Stuff/Duty/InfoList.aspx");
        site.Post(new(), "bnAdd");
        // Without a department selected in the tree, bnAdd is refused.
        Assert.Contains("请先选择所属部门!", site.Html);
        SelectNode(site, "办公室");
        site.Post(new(), "bnAdd");
        site.Post(new() { ["txName"] = duty, ["txDes"] = "说明" }, "bnSave");
        Assert.Contains("保存成功!", site.Html);

        site.Get("Stuff/Duty/InfoList.aspx");
        var sid = Regex.Match(site.Html, duty + "</td>.*?InfoPub\\.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        site.Get("Stuff/Duty/InfoPub.aspx?Sid=" + sid);
        site.Post(new() { ["txName"] = duty + "改" }, "bnSave");
        site.Get("Stuff/Duty/InfoList.aspx");
        Assert.Contains(duty + "改", site.Html);

        // Deletion is a plain GET with the Sid and ope=del in the query string.
        site.Get("Stuff/Duty/InfoList.aspx?Sid=" + sid + "&ope=del");
        Assert.Contains("删除成功!", site.Html);
        Assert.DoesNotContain(duty, site.Html);
    }

    [Fact]
    public void RefusalsTheStaffPagesMake()
    {
        var site = Site.SignIn();
        site.Get("DeskTop/Files/FileList.aspx");
        site.Post(new(), "bnAdd");
        Assert.Contains("请先选择所属目录!", site.Html);
        site.Get("Stuff/Person/InfoPub.aspx");
        Assert.Contains("演示版无此功能，请购买正式版!", site.Html);
    }
}
