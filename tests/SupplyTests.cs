/*
 * Drives the supplies and vehicle pages through a signed-in Site session and checks what they
 * render by matching regular expressions against the returned HTML. Each test creates its own
 * records under names with a random suffix, so it finds only its own rows among earlier data.
 * AddThing creates a type and then an item of that type, reading both ids from dropdown option
 * values. Stock filters the item list by type and flattens the item's row, and Ope records one
 * stock operation on an item. AddCar registers a car and reads its id from the application form,
 * which Apply and the maintenance tests then use.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace OA.Tests;

/// <summary>J36 office supplies catalogue, J37 issue and return, J38 vehicle register, J39 vehicle use, J40 maintenance.</summary>
public class SupplyTests
{
    /// <summary>
    /// Appends the first eight characters of a new GUID in "N" format, which has no hyphens, so the
    /// suffix is always eight hex digits.
    /// </summary>
    private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..8];

    /// <summary>
    /// Returns the value of the first option whose visible text is exactly the given text, because
    /// the pattern needs a numeric value and a closing "&lt;" right after the text. The value
    /// attribute must be the last one in the tag. When nothing matches, the unmatched group's Value
    /// is an empty string, not an exception.
    /// </summary>
    private static string Option(Site site, string text) =>
        Regex.Match(site.Html, "<option[^>]*value=\"(\\d+)\">" + Regex.Escape(text) + "<").Groups[1].Value;

    /// <summary>The text of the grid row that holds the given text.</summary>
    private static string Row(Site site, string text) =>
        Regex.Replace(Regex.Replace(Regex.Match(site.Html, "<tr[^>]*>((?:(?!</tr>).)*" + Regex.Escape(text) + ".*?)</tr>", RegexOptions.Singleline).Groups[1].Value, "<[^>]+>", " "), "\\s+", " ");

    /// <summary>Adds a supplies type and an item of it with a stock of 10; returns (type Sid, item Sid).</summary>
    private static (string, string) AddThing(Site admin, string thing)
    {
        var type = Unique("用品类");
        admin.Get("OfficeThing/Type/InfoPub.aspx");
        admin.Post(new() { ["txName"] = type }, "bnSave");
        // The type counts as saved when the page answers with a script that sends the browser back
        // to the type list.
        Assert.Contains("window.location='InfoList.aspx'", admin.Html);
        admin.Get("OfficeThing/Thing/InfoPub.aspx");
        // The type's id comes from the item form's type dropdown, so the type has to be saved
        // before this page loads.
        var typeSid = Option(admin, type);
        // A stock of 10 is the baseline the later assertions count from: issuing 3 leaves 7, and
        // buying 5 gives 15.
        admin.Post(new() { ["txName"] = thing, ["dlType"] = typeSid, ["txUnit"] = "盒", ["txNum"] = "10", ["txUpperLimit"] = "50", ["txLowerLimit"] = "2" }, "bnSave");
        admin.Get("OfficeThing/OpeThing/Ope.aspx");
        // Replays the type dropdown's postback, which loads that type's items into the item
        // dropdown so Option can read the new item's id. This also leaves the session on the
        // operation page, which a later test posts to directly.
        admin.Post(new() { ["__EVENTTARGET"] = "dlTType", ["dlTType"] = typeSid });
        return (typeSid, Option(admin, thing));
    }

    /// <summary>
    /// Filters the item list by type and returns the item's row as flattened text, where tag
    /// stripping leaves each cell value between spaces.
    /// </summary>
    private static string Stock(Site admin, string typeSid, string thing)
    {
        admin.Get("OfficeThing/Thing/InfoList.aspx");
        admin.Post(new() { ["dlType"] = typeSid }, "bnQuery");
        return Row(admin, thing);
    }

    /// <summary>
    /// The type postback must come first so the item dropdown holds thingSid. dlType carries the
    /// operation kind and txNum the quantity; by the stock changes they check, the tests use 2 to
    /// issue and 1 to purchase.
    /// </summary>
    private static void Ope(Site admin, string typeSid, string thingSid, string type, string num)
    {
        admin.Get("OfficeThing/OpeThing/Ope.aspx");
        admin.Post(new() { ["__EVENTTARGET"] = "dlTType", ["dlTType"] = typeSid });
        // An empty __EVENTTARGET lets bnSave, not a dropdown, raise this postback.
        admin.Post(new() { ["__EVENTTARGET"] = "", ["dlType"] = type, ["txNum"] = num, ["hdnAnswerSid"] = "1", ["dlThing"] = thingSid, ["txContent"] = "用品操作" }, "bnSave");
        Assert.Contains("操作成功", admin.Html);
    }

    [Fact]
    public void ATypeAndAnItemAreCatalogued()
    {
        var admin = Site.SignIn();
        var thing = Unique("订书机");
        var (typeSid, _) = AddThing(admin, thing);
        admin.Get("OfficeThing/Type/InfoList.aspx");
        Assert.Contains("InfoPub.aspx?Sid=", admin.Html);
        // The flattened row should read unit, stock, upper limit and lower limit in that column
        // order.
        Assert.Contains(" 盒 10 50 2 ", Stock(admin, typeSid, thing));
    }

    [Fact]
    public void IssuingLowersTheStockAndGivingItUpRestoresIt()
    {
        var admin = Site.SignIn();
        var thing = Unique("铅笔");
        var (typeSid, thingSid) = AddThing(admin, thing);
        // Issuing 3 from a stock of 10 must leave 7.
        Ope(admin, typeSid, thingSid, "2", "3");
        Assert.Contains(" 7 ", Stock(admin, typeSid, thing));
        admin.Get("OfficeThing/OpeThing/OpeList.aspx");
        var row = Row(admin, thing);
        Assert.Contains("领用 管理员", row);
        // Takes the operation's id from the first view link that follows the item's name in the
        // operation list.
        var ope = Regex.Match(admin.Html, Regex.Escape(thing) + ".*?OpeView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        admin.Get("OfficeThing/OpeThing/OpeView.aspx?Sid=" + ope);
        Assert.Contains(thing, admin.Html);
        Assert.Contains("用品操作", admin.Html);
        // Requesting the list with both the operation Sid and ThingSid undoes the operation, and
        // the stock must be back at 10.
        admin.Get("OfficeThing/OpeThing/OpeList.aspx?Sid=" + ope + "&ThingSid=" + thingSid);
        Assert.Contains("操作成功", admin.Html);
        Assert.Contains(" 10 ", Stock(admin, typeSid, thing));
    }

    [Fact]
    public void APurchaseRaisesTheStock()
    {
        var admin = Site.SignIn();
        var thing = Unique("纸");
        var (typeSid, thingSid) = AddThing(admin, thing);
        Ope(admin, typeSid, thingSid, "1", "5");
        Assert.Contains(" 15 ", Stock(admin, typeSid, thing));
    }

    [Fact]
    public void AnIssueListsTheHandlerChosenInThePicker()
    {
        var admin = Site.SignIn();
        var thing = Unique("胶水");
        var (_, thingSid) = AddThing(admin, thing);
        // This posts to the operation page AddThing left open with the item loaded. No
        // hdnAnswerSid is sent, so the handler must come from entry 2 chosen in the picker.
        admin.Pick("SelEmployee1", "2", "onOk1()");
        admin.Post(new() { ["__EVENTTARGET"] = "", ["dlType"] = "2", ["txNum"] = "1", ["dlThing"] = thingSid }, "bnSave");
        Assert.Contains("操作成功", admin.Html);
        admin.Get("OfficeThing/OpeThing/OpeList.aspx");
        // The row must name the picked 测试员 instead of 管理员, who appears when hdnAnswerSid is 1.
        Assert.Contains("领用 测试员 " + thing, Row(admin, thing));
    }

    /// <summary>
    /// The plate is "京A" plus the last five characters of the name, so the random suffix keeps
    /// plates distinct. Returns the car's id from the car dropdown on the application form.
    /// </summary>
    private static string AddCar(Site admin, string car)
    {
        admin.Get("Car/Info/CarPub.aspx");
        admin.Post(new() { ["txName"] = car, ["txNum"] = "京A" + car[^5..], ["dlType"] = "1", ["txFDate"] = "2026-01-02" }, "bnSave");
        Assert.Contains("window.location='CarList.aspx'", admin.Html);
        admin.Get("Car/Info/Apply.aspx");
        return Option(admin, car);
    }

    [Fact]
    public void ACarIsRegisteredAndListed()
    {
        var admin = Site.SignIn();
        var car = Unique("轿车");
        AddCar(admin, car);
        admin.Get("Car/Info/CarList.aspx");
        admin.Post(new() { ["dlType"] = "1" }, "bnQuery");
        // The new car may sit on a later grid page. Each pass collects the Page$n links numbered
        // above the last page visited, jumps to the highest, and fails when none is left, so the
        // loop always ends. For example, links Page$2 to Page$5 on page 1 lead straight to page 5.
        for (var last = 1; !admin.Html.Contains(car);)
        {
            var pages = Regex.Matches(admin.Html, "Page\\$(\\d+)").Select(m => int.Parse(m.Groups[1].Value)).Where(p => p > last).ToList();
            Assert.NotEmpty(pages);
            last = pages.Max();
            admin.Post(new() { ["__EVENTTARGET"] = "GridView1", ["__EVENTARGUMENT"] = "Page$" + last });
        }
        Assert.Contains("2026-01-02", Row(admin, car));
    }

    /// <summary>
    /// The user is always id 1, and approvers is a semicolon-terminated id list that goes into
    /// hdnCheckSid. The dates are fixed.
    /// </summary>
    private static void Apply(Site admin, string carSid, string aim, string approvers)
    {
        admin.Get("Car/Info/Apply.aspx");
        admin.Post(new()
        {
            ["dlCar"] = carSid, ["txAim"] = aim, ["hdnAnswerSid"] = "1;", ["hdnCheckSid"] = approvers,
            ["txFDate"] = "2026-12-20", ["txTDate"] = "2026-12-21", ["txReason"] = "出差", ["txContent"] = "备注"
        }, "bnSave");
    }

    [Fact]
    public void AnApplicationIsApprovedAndShownApproved()
    {
        var admin = Site.SignIn();
        var aim = Unique("目的地");
        // With the single approver "1;" the save should succeed, and the application starts out as
        // 待审.
        Apply(admin, AddCar(admin, Unique("客车")), aim, "1;");
        Assert.Contains("保存成功", admin.Html);
        admin.Get("Car/Info/ApplyList.aspx");
        Assert.Contains("待审", Row(admin, aim));
        admin.Get("Car/Info/ApplyApprove.aspx");
        var sid = Regex.Match(admin.Html, Regex.Escape(aim) + ".*?ApplyView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        // Loading the approve page with a Sid approves that application. It then drops out of the
        // pending list, and its view shows 已审.
        admin.Get("Car/Info/ApplyApprove.aspx?Sid=" + sid);
        Assert.Contains("审批成功", admin.Html);
        Assert.DoesNotContain(aim, admin.Html);
        admin.Get("Car/Info/ApplyView.aspx?Sid=" + sid);
        Assert.Contains(aim, admin.Html);
        Assert.Contains("已审", admin.Html);
    }

    [Fact]
    public void AnApplicationNeedsTheUserAndApproverChosenInThePickers()
    {
        var admin = Site.SignIn();
        var aim = Unique("选人用车");
        var carSid = AddCar(admin, Unique("吉普"));
        // Only the approver is picked at first, so the page's Check() script must return false
        // with the missing-user alert. After the user is picked too, it returns true.
        admin.Pick("SelEmployee2", "1", "onOk('SelEmployee2','Check')");
        var check = admin.Run("Check()");
        Assert.Equal(false, check.Result);
        Assert.Equal(["请选择用车人！"], check.Alerts);
        admin.Pick("SelEmployee1", "2", "onOk('SelEmployee1','Answer')");
        Assert.Equal(true, admin.Run("Check()").Result);
        // No hidden id fields are posted here, so the user and approver must come from the
        // pickers.
        admin.Post(new() { ["dlCar"] = carSid, ["txAim"] = aim, ["txFDate"] = "2026-12-22", ["txTDate"] = "2026-12-23" }, "bnSave");
        Assert.Contains("保存成功", admin.Html);
        admin.Get("Car/Info/ApplyApprove.aspx");
        var sid = Regex.Match(admin.Html, Regex.Escape(aim) + ".*?ApplyView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        admin.Get("Car/Info/ApplyApprove.aspx?Sid=" + sid);
        Assert.Contains("审批成功", admin.Html);
        admin.Get("Car/Info/ApplyList.aspx");
        Assert.Contains("已审", Row(admin, aim));
    }

    [Fact]
    public void MaintenanceListsTheHandlerChosenInThePicker()
    {
        var admin = Site.SignIn();
        var car = Unique("卡车");
        var carSid = AddCar(admin, car);
        admin.Get("Car/Info/Maintain.aspx");
        // The handler is picked as entry 2 instead of posted, so the list must show 测试员.
        admin.Pick("SelEmployee1", "2", "onOk1()");
        admin.Post(new() { ["dlCar"] = carSid, ["dlType"] = "2", ["txMainCost"] = "88", ["txFDate"] = "2026-12-05", ["txTDate"] = "2026-12-06" }, "bnSave");
        Assert.Contains("操作成功", admin.Html);
        admin.Get("Car/Info/MaintainList.aspx");
        Assert.Contains("维修 测试员", Row(admin, car));
    }

    [Fact]
    public void MaintenanceIsRecordedAndViewed()
    {
        var admin = Site.SignIn();
        var car = Unique("货车");
        var carSid = AddCar(admin, car);
        admin.Get("Car/Info/Maintain.aspx");
        admin.Post(new() { ["dlCar"] = carSid, ["dlType"] = "2", ["hdnAnswerSid"] = "1;", ["txMainCost"] = "321", ["txFDate"] = "2026-12-01", ["txTDate"] = "2026-12-02", ["txReason"] = "换轮胎" }, "bnSave");
        Assert.Contains("操作成功", admin.Html);
        admin.Get("Car/Info/MaintainList.aspx");
        // The flattened row gives type, handler, from date, to date and cost in that order.
        Assert.Contains("维修 管理员 2026-12-01 2026-12-02 321", Row(admin, car));
        var sid = Regex.Match(admin.Html, Regex.Escape(car) + ".*?MaintainView.aspx\\?Sid=(\\d+)", RegexOptions.Singleline).Groups[1].Value;
        // Reopening the form with the Sid edits the same record. The view must then show the new
        // cost of 400 and keep the reason and end date from the first save.
        admin.Get("Car/Info/Maintain.aspx?Sid=" + sid);
        admin.Post(new() { ["txMainCost"] = "400", ["hdnAnswerSid"] = "1;" }, "bnSave");
        admin.Get("Car/Info/MaintainView.aspx?Sid=" + sid);
        Assert.Contains("换轮胎", admin.Html);
        Assert.Contains("400", admin.Html);
        Assert.Contains("2026-12-02", admin.Html);
    }

    [Fact]
    public void AMaintenanceItemAddedIsOfferedAndListed()
    {
        var admin = Site.SignIn();
        var car = Unique("面包车");
        var carSid = AddCar(admin, car);
        var item = Unique("项目");
        // An item added on the construct page must show up as a type option on the maintenance
        // form. An empty option value would mean it was not offered.
        admin.Get("Car/Info/MaintainConstruct.aspx");
        admin.Post(new() { ["txName"] = item }, "bnSave");
        admin.Get("Car/Info/Maintain.aspx");
        var typeSid = Option(admin, item);
        Assert.NotEqual("", typeSid);
        admin.Post(new() { ["dlCar"] = carSid, ["dlType"] = typeSid, ["hdnAnswerSid"] = "1;", ["txMainCost"] = "50", ["txFDate"] = "2026-12-03", ["txTDate"] = "2026-12-04" }, "bnSave");
        admin.Get("Car/Info/MaintainList.aspx");
        Assert.Contains(item + " 管理员", Row(admin, car));
    }

    [Fact]
    public void AnApplicationWithTwoApproversIsRefused()
    {
        var admin = Site.SignIn();
        var aim = Unique("两人审批");
        // Two approvers, "1;2;", must be refused with 审批人只能指定一个 and nothing saved, so the aim
        // never reaches the list.
        Apply(admin, AddCar(admin, Unique("面包车")), aim, "1;2;");
        Assert.Contains("审批人只能指定一个", admin.Html);
        admin.Get("Car/Info/ApplyList.aspx");
        Assert.DoesNotContain(aim, admin.Html);
    }
}
