using System.Net;
using System.Text.RegularExpressions;

namespace OA.Tests;

/// <summary>
/// A browser for the tests: keeps cookies, reads a WebForms page's form fields and posts them back
/// with a button click, as the page's own form would.
/// </summary>
public class Site
{
    public static readonly Uri Root = new(Environment.GetEnvironmentVariable("OA_URL") ?? "http://127.0.0.1:8080/");
    /// <summary>The cookies, kept by hand: the site's permission cookie holds commas, which CookieContainer splits.</summary>
    public readonly Dictionary<string, string> Cookies = new();
    /// <summary>Each Set-Cookie header received, as sent.</summary>
    public readonly List<string> SetCookies = new();
    private readonly HttpClient http;

    public Site()
    {
        http = new HttpClient(new HttpClientHandler { UseCookies = false, AllowAutoRedirect = false })
        {
            BaseAddress = Root,
            Timeout = TimeSpan.FromMinutes(3)
        };
    }

    /// <summary>The last page's address and text.</summary>
    public Uri Url { get; private set; }
    public string Html { get; private set; } = "";
    public HttpStatusCode Status { get; private set; }

    public static Site SignIn(string user = "admin", string password = "admin")
    {
        var site = new Site();
        site.Get("Default.aspx");
        site.Post(new() { ["txt_userName"] = user, ["txt_userPwd"] = password }, "bnLogin");
        return site;
    }

    public string Get(string path)
    {
        return Send(HttpMethod.Get, new Uri(Root, path), null);
    }

    private string Send(HttpMethod method, Uri url, HttpContent body)
    {
        for (var i = 0; ; i++)
        {
            var request = new HttpRequestMessage(method, url) { Content = body };
            if (Cookies.Count > 0)
            {
                request.Headers.Add("Cookie", string.Join("; ", Cookies.Select(c => c.Key + "=" + c.Value)));
            }
            var r = http.SendAsync(request).Result;
            if (r.Headers.TryGetValues("Set-Cookie", out var set))
            {
                SetCookies.AddRange(set);
                foreach (var c in set)
                {
                    var pair = c.Split(';')[0];
                    var eq = pair.IndexOf('=');
                    var name = pair[..eq].Trim();
                    var value = pair[(eq + 1)..];
                    var expired = Regex.Match(c, "expires=([^;]+)", RegexOptions.IgnoreCase);
                    if (value == "" || (expired.Success && DateTime.TryParse(expired.Groups[1].Value, out var when) && when < DateTime.Now))
                        Cookies.Remove(name);
                    else
                        Cookies[name] = value;
                }
            }
            if ((int)r.StatusCode is >= 300 and < 400 && r.Headers.Location != null && i < 10)
            {
                url = new Uri(url, r.Headers.Location);
                method = HttpMethod.Get;
                body = null;
                continue;
            }
            return Read(r, url);
        }
    }

    /// <summary>Posts the current page's form with the given values, clicking the named button.</summary>
    public string Post(Dictionary<string, string> values, string button = null, string path = null)
    {
        var fields = FormFields(Html);
        foreach (var (k, v) in scripted)
        {
            fields[Match(fields, k)] = v;
        }
        foreach (var (k, v) in values)
        {
            fields[Match(fields, k)] = v;
        }
        if (button != null)
        {
            var name = Match(fields, button);
            fields[name] = Value(Html, name) ?? button;
        }
        var action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
        var target = new Uri(Url, WebUtility.HtmlDecode(path ?? action));
        var body = new FormUrlEncodedContent(fields);
        return Send(HttpMethod.Post, target, body);
    }

    /// <summary>Posts a file upload form (multipart), clicking the named button; to path if given, as an editor posts a page's fields elsewhere.</summary>
    public string PostFile(Dictionary<string, string> values, string fileField, string fileName, byte[] content, string button, string path = null)
    {
        var fields = FormFields(Html);
        foreach (var (k, v) in values)
        {
            fields[Match(fields, k)] = v;
        }
        var b = Match(fields, button);
        fields[b] = Value(Html, b) ?? button;
        var form = new MultipartFormDataContent();
        foreach (var (k, v) in fields)
        {
            form.Add(new StringContent(v), k);
        }
        var file = Regex.Match(Html, "name=\"([^\"]*" + Regex.Escape(fileField) + ")\"").Groups[1].Value;
        form.Add(new ByteArrayContent(content), file == "" ? fileField : file, fileName);
        var action = Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"", RegexOptions.IgnoreCase).Groups[1].Value;
        return Send(HttpMethod.Post, new Uri(Url, WebUtility.HtmlDecode(path ?? action)), form);
    }

    public string Cookie(string name) => Cookies.GetValueOrDefault(name);

    /// <summary>The form values the page's scripts set (Run), posted with the page's next form until another page comes.</summary>
    private readonly Dictionary<string, string> scripted = new();

    /// <summary>
    /// Runs a call of the current page's own scripts as a browser would (the picker's OK, Check()), in a JavaScript
    /// interpreter whose document holds the page's fields and lists by id; keeps the values it sets for the next Post.
    /// Returns what the call answered, the page's location and the alerts shown.
    /// </summary>
    public (object Result, string Location, List<string> Alerts) Run(string call)
    {
        var elements = new Dictionary<string, Dictionary<string, object>>();
        foreach (Match m in Regex.Matches(Html, "<(input)\\b([^>]*)>|<(textarea|select)\\b([^>]*)>(.*?)</\\3>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            var tag = m.Groups[2].Value + m.Groups[4].Value;
            var id = Attr(tag, "id");
            if (id == null) continue;
            var options = Regex.Matches(m.Groups[5].Value, "<option([^>]*)>([^<]*)", RegexOptions.IgnoreCase)
                .Select(o => new { value = Attr(o.Groups[1].Value, "value"), text = WebUtility.HtmlDecode(o.Groups[2].Value), selected = o.Groups[1].Value.Contains("selected") }).ToList();
            var value = m.Groups[1].Success ? Attr(tag, "value") ?? ""
                : m.Groups[3].Value.ToLowerInvariant() == "textarea" ? WebUtility.HtmlDecode(m.Groups[5].Value)
                : (options.FirstOrDefault(o => o.selected) ?? options.FirstOrDefault())?.value ?? "";
            var name = Attr(tag, "name") ?? id;
            elements[id] = new() { ["name"] = name, ["value"] = scripted.GetValueOrDefault(name, value), ["options"] = options };
        }
        var js = new Jint.Engine();
        js.Execute("var elements = " + System.Text.Json.JsonSerializer.Serialize(elements) + ", alerts = [];"
            + "function alert(s) { alerts.push(String(s)); }"
            + "var window = this, location = { href: '' }, document = { getElementById: function (id) { var e = elements[id];"
            + " if (e) e.focus = function () {}; return e || null; } }; document.all = document.getElementById;");
        foreach (Match m in Regex.Matches(Html, "<script(?![^>]*\\bsrc=)[^>]*>(.*?)</script>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            try { js.Execute(m.Groups[1].Value); } catch (Jint.Runtime.JavaScriptException) { } // WebForms' own scripts need a real document
        }
        var result = js.Evaluate(call).ToObject();
        foreach (var (id, e) in elements)
        {
            var now = js.Evaluate("String(elements['" + id + "'].value)").ToString();
            if (now != (string)e["value"]) scripted[(string)e["name"]] = now;
        }
        return (result, js.Evaluate("location.href").ToString(), System.Text.Json.JsonSerializer.Deserialize<List<string>>(js.Evaluate("JSON.stringify(alerts)").ToString()));
    }

    /// <summary>Works a staff picker as a user does: moves the person into its chosen list (the picker's ImageButton1 postback), then clicks its OK, which runs okScript.</summary>
    public (object Result, string Location, List<string> Alerts) Pick(string picker, string sid, string okScript)
    {
        Post(new() { [picker + "$lbEmployee"] = sid, [picker + "$ImageButton1.x"] = "5", [picker + "$ImageButton1.y"] = "5" });
        return Run(okScript);
    }

    private string Read(HttpResponseMessage r, Uri url)
    {
        Status = r.StatusCode;
        Url = url;
        scripted.Clear();
        Html = r.Content.ReadAsStringAsync().Result;
        return Html;
    }

    private static string Match(Dictionary<string, string> fields, string name)
    {
        return fields.Keys.FirstOrDefault(k => k == name)
            ?? fields.Keys.FirstOrDefault(k => k.EndsWith("$" + name) || k.EndsWith(":" + name))
            ?? name;
    }

    private static string Value(string html, string name)
    {
        var m = Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>", RegexOptions.IgnoreCase);
        var v = Regex.Match(m.Value, "value=\"([^\"]*)\"");
        return m.Success && v.Success ? WebUtility.HtmlDecode(v.Groups[1].Value) : null;
    }

    /// <summary>The values a browser would post: inputs (checked boxes only, no buttons), selects, text areas.</summary>
    public static Dictionary<string, string> FormFields(string html)
    {
        var fields = new Dictionary<string, string>();
        foreach (Match m in Regex.Matches(html, "<input[^>]*>", RegexOptions.IgnoreCase))
        {
            var tag = m.Value;
            var name = Attr(tag, "name");
            var type = (Attr(tag, "type") ?? "text").ToLowerInvariant();
            if (name == null || type is "submit" or "button" or "image" or "reset" or "file") continue;
            if ((type is "checkbox" or "radio") && !Regex.IsMatch(tag, "checked", RegexOptions.IgnoreCase)) continue;
            fields[name] = Attr(tag, "value") ?? (type is "checkbox" or "radio" ? "on" : "");
        }
        foreach (Match m in Regex.Matches(html, "<select[^>]*>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            var name = Attr(m.Value[..(m.Value.IndexOf('>') + 1)], "name");
            if (name == null) continue;
            var options = Regex.Matches(m.Groups[1].Value, "<option[^>]*>", RegexOptions.IgnoreCase);
            var chosen = options.FirstOrDefault(o => o.Value.Contains("selected")) ?? options.FirstOrDefault();
            if (chosen != null) fields[name] = Attr(chosen.Value, "value") ?? "";
        }
        foreach (Match m in Regex.Matches(html, "<textarea([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
        {
            var name = Attr(m.Groups[1].Value, "name");
            if (name != null) fields[name] = WebUtility.HtmlDecode(m.Groups[2].Value);
        }
        return fields;
    }

    private static string Attr(string tag, string name)
    {
        var m = Regex.Match(tag, "\\s" + name + "\\s*=\\s*(\"([^\"]*)\"|'([^']*)'|([^\\s>]+))", RegexOptions.IgnoreCase);
        return m.Success ? WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value) : null;
    }
}
