/*
 * Drives the net-disk pages through signed-in Site sessions. An administrator makes root folders
 * of a type, and each folder's user list is a string of user Sids, each followed by ';'. The tests
 * then check which session sees a folder, uploads into it and deletes from it. NewFolder and
 * Select post the form of whatever page the session loaded last, so each call must follow a Get or
 * postback of the right page. Names end in a random suffix from Unique, so a regex for a name
 * finds only this run's item.
 */
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J31 shared disk files, J32 net-disk types, folders and rights.</summary>
public class NetDiskTests
{
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, and the first 8 are appended, so "文件夹"
    /// becomes that prefix plus eight hex characters.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>Makes a root folder of the net-disk type through DirectoryPub, open to the given users.</summary>
    private static void NewFolder(Site admin, string typeSid, string name, string userSids)
    {
        admin.Get("NetDisk/Directory/DirectoryPub.aspx");
        // Changing dlType is a postback, so the save below posts from the page as it was reloaded
        // for that type.
        admin.Post(new() { ["dlType"] = typeSid, ["__EVENTTARGET"] = "dlType" });
        admin.Post(new() { ["txName"] = name, ["txDes"] = "说明", ["hdnAnswerSid"] = userSids }, "bnSave");
        Assert.Contains("保存成功", admin.Html);
    }

    /// <summary>Clicks the tree node with the given text (a postback with the node's index path).</summary>
    private static void Select(Site site, string name)
    {
        // In an anchor such as sel|0_2&#39;)">name</a> this captures "0_2". The name is escaped
        // because it is matched literally, and a missing node leaves an empty group for the next
        // assert to catch.
        var path = Regex.Match(site.Html, "sel\\|([0-9_]+)&#39;\\)\">" + Regex.Escape(name) + "</a>").Groups[1].Value;
        Assert.NotEqual("", path);
        site.Post(new() { ["__EVENTTARGET"] = "TreeView1", ["__EVENTARGUMENT"] = "sel|" + path });
    }

    [Fact]
    public void AUserUploadsAFileIntoHisFolderAndDeletesIt()
    {
        var admin = Site.SignIn();
        var user = Site.SignIn("test", "test");
        var folder = Unique("文件夹");
        // The folder's user list holds only the test user, so the administrator who made it has no
        // place in it.
        NewFolder(admin, "1", folder, user.Cookie("UserSid") + ";");

        user.Get("NetDisk/File/FileList.aspx?TypeSid=1");
        Select(user, folder);
        // Site follows redirects, so when a folder is selected the add button lands on FilePub
        // with that folder's DirSid.
        user.Post(new(), "bnAdd");
        Assert.Contains("FilePub.aspx?DirSid=", user.Url.ToString());
        var title = Unique("报告");
        // A page the web server would run is not taken.
        user.PostFile(new() { ["txName"] = title }, "FileUpload1", "a.aspx", Encoding.UTF8.GetBytes("<%= 1 %>"), "Button1");
        Assert.Contains("不允许上传该类型的文件", user.Html);
        // PostFile reads its fields from the page the refused upload returned.
        user.PostFile(new() { ["txName"] = title }, "FileUpload1", "a.txt", Encoding.UTF8.GetBytes("网盘内容"), "Button1");
        Assert.Contains("上传成功", user.Html);

        user.Get("NetDisk/File/FileList.aspx?TypeSid=1");
        Select(user, folder);
        // This captures the file's path under upfiles/NetDisk from the link whose text is the
        // title. A new Site has no cookies, so the fetch below also shows the file comes back
        // without signing in.
        var file = Regex.Match(user.Html, "href=\"../../(upfiles/NetDisk/[^\"]+)\"[^>]*>" + Regex.Escape(title)).Groups[1].Value;
        Assert.NotEqual("", file);
        Assert.Equal("网盘内容", new Site().Get(file));

        // (?:amp;)? accepts the link's ampersands either raw or HTML-encoded.
        var sid = Regex.Match(user.Html, "FileList\\.aspx\\?ope=del&(?:amp;)?Sid=(\\d+)&(?:amp;)?TypeSid=1").Groups[1].Value;
        // The administrator has no right on the folder, so his delete leaves the file.
        admin.Get("NetDisk/File/FileList.aspx?ope=del&Sid=" + sid + "&TypeSid=1");
        Assert.DoesNotContain("删除成功", admin.Html);
        user.Get("NetDisk/File/FileList.aspx?ope=del&Sid=" + sid + "&TypeSid=1");
        Assert.Contains("删除成功", user.Html);
        // The delete's response is the list page, so the folder is selected again to list what is
        // left in it.
        Select(user, folder);
        Assert.DoesNotContain(title, user.Html);
    }

    [Fact]
    public void ANewTypeGetsAMenuEntryAndItsFoldersShowOnlyToTheirUsers()
    {
        var admin = Site.SignIn();
        var type = Unique("网盘类型");
        admin.Get("NetDisk/Type/TypePub.aspx");
        admin.Post(new() { ["txName"] = type }, "bnSave");
        Assert.Contains("保存成功", admin.Html);
        admin.Get("NetDisk/Type/TypeList.aspx");
        // Singleline lets .*? cross lines, and being lazy it takes the first TypePub Sid link
        // after the new type's name.
        var sid = Regex.Match(admin.Html, Regex.Escape(type) + ".*?TypePub.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        admin.Get("NetDisk/Type/TypePub.aspx?Sid=" + sid);
        admin.Post(new() { ["txName"] = type + "改" }, "bnSave");
        Assert.Contains("保存成功", admin.Html);

        var user = Site.SignIn("test", "test");
        user.Get("NetDisk/MenuLeft.aspx");
        Assert.Contains("File/FileList.aspx?TypeSid=" + sid, user.Html);
        Assert.Contains(type + "改", user.Html);

        var folder = Unique("目录");
        // Only the test user is in the list, so the folder shows to that user and not to the
        // administrator.
        NewFolder(admin, sid, folder, user.Cookie("UserSid") + ";");
        user.Get("NetDisk/File/FileList.aspx?TypeSid=" + sid);
        Assert.Contains(folder, user.Html);
        admin.Get("NetDisk/File/FileList.aspx?TypeSid=" + sid);
        Assert.DoesNotContain(folder, admin.Html);

        admin.Get("NetDisk/Directory/DirectoryPub.aspx");
        admin.Post(new() { ["dlType"] = sid, ["__EVENTTARGET"] = "dlType" });
        Select(admin, folder);
        // Selecting the folder fills the form with its current user list, shown by name.
        Assert.Contains("测试员;", admin.Html);
        // The posted list replaces the old one, so visibility swaps between the two users.
        admin.Post(new() { ["hdnAnswerSid"] = admin.Cookie("UserSid") + ";" }, "bnSave");
        admin.Get("NetDisk/File/FileList.aspx?TypeSid=" + sid);
        Assert.Contains(folder, admin.Html);
        user.Get("NetDisk/File/FileList.aspx?TypeSid=" + sid);
        Assert.DoesNotContain(folder, user.Html);
    }

    [Fact]
    public void RenamingAFolderAfterViewingAnotherKeepsItsUsers()
    {
        var admin = Site.SignIn();
        var user = Site.SignIn("test", "test");
        var a = Unique("甲目录");
        var b = Unique("乙目录");
        NewFolder(admin, "1", a, user.Cookie("UserSid") + ";");
        NewFolder(admin, "1", b, admin.Cookie("UserSid") + ";");
        admin.Get("NetDisk/Directory/DirectoryPub.aspx");
        // Selecting b first loads b's users into the form, so the rename of a passes only if
        // selecting a replaces them.
        Select(admin, b);
        Select(admin, a);
        admin.Post(new() { ["txName"] = a + "改" }, "bnSave");
        Assert.Contains("保存成功", admin.Html);
        user.Get("NetDisk/File/FileList.aspx?TypeSid=1");
        Assert.Contains(a + "改", user.Html);
        admin.Get("NetDisk/File/FileList.aspx?TypeSid=1");
        // a is a prefix of the new name, so this also proves the renamed folder stays hidden from
        // the administrator.
        Assert.DoesNotContain(a, admin.Html);
    }

    /// <summary>A type name is taken once; uploading needs a folder; a folder with subfolders stays.</summary>
    [Fact]
    public void MistakesAreRefused()
    {
        var admin = Site.SignIn();
        admin.Get("NetDisk/Type/TypePub.aspx");
        // This relies on a type already saved under this name.
        admin.Post(new() { ["txName"] = "公共文件柜" }, "bnSave");
        Assert.DoesNotContain("保存成功", admin.Html);

        var folder = Unique("上级");
        NewFolder(admin, "1", folder, admin.Cookie("UserSid") + ";");
        admin.Get("NetDisk/File/FileList.aspx?TypeSid=1");
        // No tree node is selected on this fresh page, so the add is refused.
        admin.Post(new(), "bnAdd");
        Assert.Contains("请先选择所属目录", admin.Html);

        admin.Get("NetDisk/Directory/DirectoryPub.aspx");
        Select(admin, folder);
        admin.Post(new(), "bnNew");
        // bnNew then bnSave makes a subfolder under the selected folder, with an empty user list.
        admin.Post(new() { ["txName"] = Unique("下级"), ["hdnAnswerSid"] = "" }, "bnSave");
        Select(admin, folder);
        admin.Post(new(), "bnDel");
        Assert.Contains("请先删除该目录下的子目录", admin.Html);
    }
}
