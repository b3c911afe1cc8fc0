/*
 * Checks signing in and out, refused access, the menus and the desktop through Site, and finally
 * fetches every page to catch ones that fail to compile. Site follows up to ten redirects, so Url
 * is the final page; that is how the refusal tests see NotLogin or NotPopedom. EveryPageCompiles
 * finds the repository through RepoRoot and lists pages from the Web folder and web.config, so it
 * needs the source tree present when the tests run.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J1 sign in and out, refused access; J2 frame and menus; J3 desktop home; every page compiles.</summary>
public class StartTests
{
    [Fact]
    public void SigningInAsAdminReachesTheFrame()
    {
        var site = Site.SignIn();
        // Sign-in answers with a script that moves to Main.aspx, not with an HTTP redirect.
        Assert.Contains("window.location='Main.aspx'", site.Html);
        Assert.False(string.IsNullOrEmpty(site.Cookie("UserSid")));
        // The commas on both sides make the code match as a whole entry of the list. The ?? ""
        // keeps a null from reaching Contains when no permission cookie was set.
        Assert.Contains(",001001002,", site.Cookie("UserPerm") ?? "");
        // The sign-in cookies go with no request that another site starts (its link to a delete here).
        foreach (var name in new[] { "UserSid", "UserNameA", "UserRule", "UserPerm" })
            Assert.Contains(site.SetCookies, c => c.StartsWith(name + "=") && c.Contains("SameSite=Strict"));
        site.Get("Main.aspx");
        Assert.Contains("DeskTop/MenuLeft.aspx", site.Html);
        Assert.Contains("DeskTop/Content.aspx", site.Html);
    }

    [Fact]
    public void AWrongPasswordIsRefused()
    {
        var site = Site.SignIn("admin", "wrong");
        Assert.Contains("用户名或者密码输入错误", site.Html);
        // A refused sign-in must set no user cookie.
        Assert.Null(site.Cookie("UserSid"));
    }

    [Fact]
    public void APageOpenedWithoutSigningInGoesToNotLogin()
    {
        var site = new Site();
        site.Get("DeskTop/Content.aspx");
        Assert.EndsWith("/NotLogin.aspx", site.Url.AbsolutePath);
        // The index page must show the sign-in form.
        site.Get("index.aspx");
        Assert.Contains("txt_userName", site.Html);
    }

    [Fact]
    public void AUserWithoutTheModuleCodeIsRefused()
    {
        var site = Site.SignIn("test", "test");
        site.Get("DeskTop/News/InfoListF.aspx");
        Assert.EndsWith("/NotPopedom.aspx", site.Url.AbsolutePath);
    }

    [Fact]
    public void SigningOutClearsTheCookies()
    {
        var site = Site.SignIn();
        site.Get("LogOut.aspx");
        // Site drops a cookie whose Set-Cookie value is empty or whose expiry has passed, so
        // IsNullOrEmpty covers both a cookie that was removed and one that was emptied.
        Assert.True(string.IsNullOrEmpty(site.Cookie("UserSid")));
        site.Get("DeskTop/Content.aspx");
        Assert.EndsWith("/NotLogin.aspx", site.Url.AbsolutePath);
    }

    [Fact]
    public void AModuleMenuListsItsEntriesForTheUsersRule()
    {
        var admin = Site.SignIn();
        admin.Get("SysMng/MenuLeft.aspx");
        Assert.Contains("DeskTop/News/NewsType.aspx", admin.Html);
        admin.Get("Book/MenuLeft.aspx");
        Assert.Contains("Info/BookPub.aspx", admin.Html);
        var user = Site.SignIn("test", "test");
        user.Get("SysMng/MenuLeft.aspx");
        Assert.DoesNotContain("NewsType.aspx", user.Html);
    }

    [Fact]
    public void TheDesktopShowsTheLatestNotices()
    {
        var site = Site.SignIn();
        // Six hex digits of a Guid keep the title unique across runs.
        var title = "桌面公告" + Guid.NewGuid().ToString("N")[..6];
        site.Get("DeskTop/Notice/InfoPub2.aspx");
        // InfoPub2 sends without going through the staff picker.
        site.Post(new() { ["txTitle"] = title, ["HtmlEditorContent"] = "内容" }, "bnSend");
        site.Get("DeskTop/Content.aspx");
        Assert.Contains(title, site.Html);
    }

    /// <summary>Signs in and opens every page of the site, failing on a page that does not compile.</summary>
    [Fact]
    public void EveryPageCompiles()
    {
        var web = Path.Combine(RepoRoot(), "Web");
        // Paths are made relative with forward slashes, and the web.config path entries are added
        // to them. Distinct drops pages named by both sources. LogOut is left out because fetching
        // it would clear the session for every later page in the loop.
        var pages = Directory.GetFiles(web, "*.aspx", SearchOption.AllDirectories)
            .Select(p => Path.GetRelativePath(web, p).Replace('\\', '/'))
            .Concat(Regex.Matches(File.ReadAllText(Path.Combine(web, "web.config")), "path=\"/([^\"]+\\.aspx)\"").Select(m => m.Groups[1].Value))
            .Where(p => p != "LogOut.aspx")
            .Distinct().OrderBy(p => p).ToList();
        var site = Site.SignIn();
        var failed = new List<string>();
        foreach (var page in pages)
        {
            site.Get(page);
            // Detects the error page by its text; CS followed by four digits and a colon is the
            // form of a C# compiler error code.
            if (Regex.IsMatch(site.Html, "Compilation Error|Parser Error|CS\\d{4}:"))
            {
                failed.Add(page + ": " + Regex.Match(site.Html, "CS\\d{4}:[^<\\n]*|Parser Error[^<\\n]*").Value);
            }
        }
        // Every failing page is reported at once in the assertion message, not just the first one.
        Assert.True(failed.Count == 0, string.Join("\n", failed));
    }

    public static string RepoRoot()
    {
        // Starts from the folder holding the test binaries and walks up one parent at a time until
        // a folder contains run.sh.
        var dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "run.sh"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }
}
