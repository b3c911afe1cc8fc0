/*
 * Exercises the library pages over HTTP through a Site session: adding book types and books,
 * lending and returning, viewing lending records, and the province, city and tool pages. AddBook
 * creates a type, reads its option value back from the book form, saves a book of that type and
 * returns both Sids. OpenLending then selects that type on the lending page so the book can be
 * chosen. Rows are found by unique text and regular expressions. The patterns are kept inside one
 * table row, so each Sid comes from the row holding the test's note.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J41 books and book types, J42 lending and return, J46 provinces and cities, J47 calculator and game.</summary>
public class BookTests
{
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// Returns the value of the option whose text is exactly the given text. The text is escaped
    /// and must be followed by &lt;, so "a" does not match "ab". Yields "" when no option matches.
    /// </summary>
    private static string Option(Site site, string text) =>
        Regex.Match(site.Html, "<option[^>]*value=\"(\\d+)\">" + Regex.Escape(text) + "<").Groups[1].Value;

    /// <summary>Adds a book type and a book of it; returns (type Sid, book Sid).</summary>
    private static (string, string) AddBook(Site admin, string type, string book)
    {
        admin.Get("Book/Type/TypePub.aspx");
        admin.Post(new() { ["txName"] = type }, "bnSave");
        // Success is read from the redirect script the page answers with.
        Assert.Contains("window.location='TypeList.aspx'", admin.Html);
        admin.Get("Book/Info/BookPub.aspx");
        var typeSid = Option(admin, type);
        admin.Post(new()
        {
            ["txName"] = book, ["txCard"] = "TS-01", ["dlType"] = typeSid, ["txAuthor"] = "鲁迅", ["txIsbn"] = "978-7",
            ["txPublishOrg"] = "人民文学", ["txNum"] = "2", ["txPrice"] = "30", ["txContent"] = "小说集"
        }, "bnSave");
        Assert.Contains("window.location='BookList.aspx'", admin.Html);
        admin.Get("Book/Info/BookList.aspx");
        // Filtering the list by the new type narrows it to that type's books. The lazy,
        // single-line pattern then takes the first BookView Sid after the book's name.
        admin.Post(new() { ["dlType"] = typeSid }, "bnQuery");
        return (typeSid, Regex.Match(admin.Html, Regex.Escape(book) + ".*?BookView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value);
    }

    /// <summary>Opens BookOpe with the book's type chosen (the book list follows the type).</summary>
    private static void OpenLending(Site admin, string typeSid)
    {
        admin.Get("Book/Info/BookOpe.aspx");
        // Posting with __EVENTTARGET set to dlType raises the dropdown's change postback instead
        // of a button click.
        admin.Post(new() { ["__EVENTTARGET"] = "dlType", ["dlType"] = typeSid });
    }

    [Fact]
    public void ATypeAndABookAreAddedListedAndViewed()
    {
        var admin = Site.SignIn();
        var type = Unique("图书类");
        var book = Unique("呐喊");
        var (_, sid) = AddBook(admin, type, book);
        Assert.NotEqual("", sid);
        admin.Get("Book/Type/TypeList.aspx");
        // Pages forward until the type's name appears. Each round jumps to the highest Page$n link
        // above the page already reached: from page 1 with links to 2–5 it goes to 5. If no higher
        // link exists, the type was never listed and the test fails.
        for (var last = 1; !admin.Html.Contains(type);)
        {
            var pages = Regex.Matches(admin.Html, "Page\\$(\\d+)").Select(m => int.Parse(m.Groups[1].Value)).Where(p => p > last).ToList();
            Assert.NotEmpty(pages);
            last = pages.Max();
            admin.Post(new() { ["__EVENTTARGET"] = "GridView1", ["__EVENTARGUMENT"] = "Page$" + last });
        }
        admin.Get("Book/Info/BookView.aspx?Sid=" + sid);
        Assert.Contains(book, admin.Html);
        Assert.Contains("人民文学", admin.Html);
        Assert.Contains(type, admin.Html);
    }

    [Fact]
    public void ABookIsLentAndReturned()
    {
        var admin = Site.SignIn();
        var book = Unique("彷徨");
        var (typeSid, bookSid) = AddBook(admin, Unique("借阅类"), book);
        var note = Unique("借阅备注");
        OpenLending(admin, typeSid);
        // hdnAnswerSid holds the borrowers as Sids, each followed by a semicolon. "1;" is one
        // borrower, while "1;2;" is refused in the two-borrower test.
        admin.Post(new() { ["__EVENTTARGET"] = "", ["dlBook"] = bookSid, ["hdnAnswerSid"] = "1;", ["txFDate"] = "2026-12-01", ["txContent"] = note }, "bnSave");
        Assert.Contains("window.location='BookOpeList.aspx'", admin.Html);
        admin.Get("Book/Info/BookOpeList.aspx");
        Assert.Contains(book, admin.Html);
        // (?:(?!</tr>).)* never crosses a row end, so the BookBack Sid comes from the same row as
        // the note.
        var sid = Regex.Match(admin.Html, "<tr[^>]*>(?:(?!</tr>).)*" + note + "(?:(?!</tr>).)*BookBack.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        Assert.NotEqual("", sid);
        admin.Get("Book/Info/BookBack.aspx?Sid=" + sid);
        admin.Post(new() { ["txTDate"] = "2026-12-31" }, "bnSave");
        Assert.Contains("操作成功", admin.Html);
        admin.Get("Book/Info/BookOpeList.aspx");
        // Newlines become spaces because, without Singleline, the dot stops at a newline. The
        // return date must come before the note within one row.
        Assert.Matches("2026-12-31(?:(?!</tr>).)*" + note, admin.Html.Replace("\n", " "));
    }

    [Fact]
    public void ALendingRecordIsViewedFromTheList()
    {
        var admin = Site.SignIn();
        var book = Unique("朝花");
        var (typeSid, bookSid) = AddBook(admin, Unique("查看类"), book);
        var note = Unique("查看备注");
        OpenLending(admin, typeSid);
        admin.Post(new() { ["__EVENTTARGET"] = "", ["dlBook"] = bookSid, ["hdnAnswerSid"] = "2;", ["txFDate"] = "2026-11-05", ["txContent"] = note }, "bnSave");
        admin.Get("Book/Info/BookOpeList.aspx");
        var sid = Regex.Match(admin.Html, "<tr[^>]*>(?:(?!</tr>).)*" + note + "(?:(?!</tr>).)*BookOpeView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        admin.Get("Book/Info/BookOpeView.aspx?Sid=" + sid);
        Assert.Contains(book, admin.Html);
        // Borrower Sid 2 is shown by the name 测试员.
        Assert.Contains("测试员", admin.Html);
        Assert.Contains("2026-11-05", admin.Html);
        Assert.Contains(note, admin.Html);
    }

    [Fact]
    public void ABookLentThroughThePickerListsItsBorrower()
    {
        var admin = Site.SignIn();
        var (typeSid, bookSid) = AddBook(admin, Unique("选人类"), Unique("故事"));
        var note = Unique("选人借");
        OpenLending(admin, typeSid);
        // The borrower is chosen through the picker, so no hdnAnswerSid is posted below; Check()
        // must accept the form before the save.
        admin.Pick("SelEmployee1", "2", "onOk1()");
        Assert.Equal(true, admin.Run("Check()").Result);
        admin.Post(new() { ["__EVENTTARGET"] = "", ["dlBook"] = bookSid, ["txFDate"] = "2026-12-02", ["txContent"] = note }, "bnSave");
        admin.Get("Book/Info/BookOpeList.aspx");
        Assert.Matches("测试员(?:(?!</tr>).)*" + note, admin.Html.Replace("\n", " "));
    }

    [Fact]
    public void LendingToTwoBorrowersIsRefused()
    {
        var admin = Site.SignIn();
        var (typeSid, bookSid) = AddBook(admin, Unique("两人类"), Unique("野草"));
        var note = Unique("两人借");
        OpenLending(admin, typeSid);
        admin.Post(new() { ["__EVENTTARGET"] = "", ["dlBook"] = bookSid, ["hdnAnswerSid"] = "1;2;", ["txContent"] = note }, "bnSave");
        Assert.Contains("借阅人只能指定一个", admin.Html);
        admin.Get("Book/Info/BookOpeList.aspx");
        // A refused lending leaves no row with the note.
        Assert.DoesNotContain(note, admin.Html);
    }

    [Fact]
    public void AProvinceListsItsCities()
    {
        var user = Site.SignIn("test", "test");
        user.Get("Tools/Info/ProvinceList.aspx");
        var province = Regex.Match(user.Html, "href=CityList.aspx\\?ProvinceName=([^>]+)>").Groups[1].Value;
        Assert.NotEqual("", province);
        // The captured name goes back into a query string, so it is escaped.
        user.Get("Tools/Info/CityList.aspx?ProvinceName=" + Uri.EscapeDataString(province));
        Assert.Contains("区号", user.Html);
        // Matches a city row: a name cell, an area code of 0 followed by digits, then a six-digit
        // postcode.
        Assert.Matches("<td[^>]*>[^<]+</td><td>0\\d+</td><td>\\d{6}</td>", user.Html);
    }

    [Fact]
    public void TheToolPagesOpenFromTheToolsMenu()
    {
        var user = Site.SignIn("test", "test");
        user.Get("Tools/MenuLeft.aspx");
        Assert.Contains("Calculate.aspx", user.Html);
        Assert.Contains("Game.aspx", user.Html);
        user.Get("Tools/Calculate.aspx");
        Assert.Contains("计算器", user.Html);
        user.Get("Tools/Game.aspx");
        Assert.Contains("小游戏", user.Html);
        user.Get("Tools/Left.aspx");
        Assert.Contains("id=\"Left\"", user.Html);
    }
}
