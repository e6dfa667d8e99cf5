/*
 * Acts as a browser for the tests: Get and Post fetch a page and keep its final address and HTML,
 * and Options, Selected, Grid, Label and Has read only that last HTML with regular expressions.
 * Post rebuilds the form from the current HTML, so a Get or Post must come first. FullName maps
 * short control names to rendered names ending in '$' plus the short name. Every request blocks on
 * its async call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace Coe.Tests;

/// <summary>
/// Drives the started site as a browser does: GET a page, then post the form back with its hidden
/// fields, select values, text boxes, ticked boxes and __EVENTTARGET.
/// </summary>
public class Browser
{
    /// <summary>
    /// Base address that every path is appended to; SITE_URL overrides the local default.
    /// </summary>
    static readonly string Site = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080";
    /// <summary>
    /// The cookie container keeps the session cookie between requests, so one instance stays signed
    /// in while a new one starts with no session.
    /// </summary>
    readonly HttpClient client = new(new HttpClientHandler { CookieContainer = new CookieContainer() }) { Timeout = TimeSpan.FromMinutes(3) };
    public string Html { get; private set; } = "";
    public Uri Url { get; private set; }

    /// <summary>
    /// Loads the sign-in page first so Post has its form and hidden fields, then sends the user
    /// name with the sign-in button.
    /// </summary>
    public static Browser SignedIn(string user = "admin")
    {
        var browser = new Browser();
        browser.Get("/Default.aspx");
        browser.Post(null, new() { ["txtUserName"] = user, ["btnSignIn"] = "Sign in" });
        return browser;
    }

    public Browser Get(string path)
    {
        var response = client.GetAsync(Site + path).Result;
        // The address after any redirects the handler followed; tests read it to detect a redirect
        // to the sign-in page.
        Url = response.RequestMessage.RequestUri;
        Html = response.Content.ReadAsStringAsync().Result;
        return this;
    }

    /// <summary>Posts the form back; values are keyed by the end of the field name (after the last '$').</summary>
    public Browser Post(string eventTarget, Dictionary<string, string> values = null, params string[] untick)
    {
        var fields = new Dictionary<string, string>();
        // Submit inputs are skipped, so the button to press must be passed in values; checkboxes
        // and radios count only when the tag text contains "checked", and a ticked checkbox sends
        // "on" whatever its value.
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
        {
            string tag = input.Value, name = Attr(tag, "name"), type = Attr(tag, "type") ?? "text";
            if (name == null || type == "submit" || ((type == "checkbox" || type == "radio") && !tag.Contains("checked")))
                continue;
            fields[name] = type == "checkbox" ? "on" : WebUtility.HtmlDecode(Attr(tag, "value") ?? "");
        }
        foreach (Match select in Regex.Matches(Html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            // An option counts as chosen only when "selected" comes before "value" in its tag;
            // otherwise the first option with a value is sent, and a select without one is left
            // out.
            var chosen = Regex.Match(select.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"");
            var first = Regex.Match(select.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
            if (first.Success)
                fields[select.Groups[1].Value] = WebUtility.HtmlDecode((chosen.Success ? chosen : first).Groups[1].Value);
        }
        // Set after the scraped fields and before the caller's values, so values can still
        // override it.
        fields["__EVENTTARGET"] = eventTarget == null ? "" : FullName(eventTarget, fields);
        fields["__EVENTARGUMENT"] = "";
        foreach (var pair in values ?? new())
            fields[FullName(pair.Key, fields)] = pair.Value;
        foreach (var name in untick)
            fields.Remove(FullName(name, fields));
        // Resolved against the current address, so a relative action posts back beside the current
        // page.
        var action = WebUtility.HtmlDecode(Regex.Match(Html, "<form[^>]*action=\"([^\"]*)\"").Groups[1].Value);
        var response = client.PostAsync(new Uri(Url, action), new FormUrlEncodedContent(fields)).Result;
        Url = response.RequestMessage.RequestUri;
        Html = response.Content.ReadAsStringAsync().Result;
        return this;
    }

    /// <summary>Texts of a select's options.</summary>
    public List<string> Options(string id) =>
        Regex.Matches(Regex.Match(Html, $"<select[^>]*id=\"[^\"]*{id}\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value, "<option[^>]*>([^<]*)</option>")
            .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value)).ToList();

    /// <summary>
    /// Falls back to the first option when none is marked selected, and gives an empty string when
    /// the select is not found.
    /// </summary>
    public string Selected(string id)
    {
        var options = Regex.Match(Html, $"<select[^>]*id=\"[^\"]*{id}\"[^>]*>(.*?)</select>", RegexOptions.Singleline).Groups[1].Value;
        var chosen = Regex.Match(options, "<option[^>]*selected[^>]*>([^<]*)</option>");
        return WebUtility.HtmlDecode((chosen.Success ? chosen : Regex.Match(options, "<option[^>]*>([^<]*)</option>")).Groups[1].Value);
    }

    /// <summary>Rows of a grid rendered as a table, each its cells' texts (the header row first).</summary>
    public List<string[]> Grid(string id)
    {
        // Matches any id ending in the given text; with no such table the group is empty and the
        // result is an empty list.
        var table = Regex.Match(Html, $"<table[^>]*id=\"[^\"]*{id}\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
        return Regex.Matches(table.Groups[1].Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline)
            .Select(row => Regex.Matches(row.Groups[1].Value, "<t[dh][^>]*>(.*?)</t[dh]>", RegexOptions.Singleline)
                .Select(cell => WebUtility.HtmlDecode(Regex.Replace(cell.Groups[1].Value, "<[^>]*>", "")).Trim()).ToArray())
            .ToList();
    }

    /// <summary>The text of a span (a Label) by id, or null when it is not rendered.</summary>
    public string Label(string id)
    {
        var span = Regex.Match(Html, $"<span[^>]*id=\"[^\"]*{id}\"[^>]*>(.*?)</span>", RegexOptions.Singleline);
        return span.Success ? WebUtility.HtmlDecode(span.Groups[1].Value) : null;
    }

    public bool Has(string id) => Regex.IsMatch(Html, $"id=\"[^\"]*{id}\"");

    static string Attr(string tag, string name)
    {
        // The leading whitespace keeps "name" from matching inside a longer attribute such as
        // "data-name".
        var m = Regex.Match(tag, $"\\s{name}=\"([^\"]*)\"");
        return m.Success ? m.Groups[1].Value : null;
    }

    string FullName(string name, Dictionary<string, string> fields)
    {
        // A collected field wins; otherwise a rendered name ending in '$' plus the name, e.g.
        // "btnsave" becomes "x$btnsave"; failing both, the name is sent as given.
        var known = fields.Keys.FirstOrDefault(k => k == name || k.EndsWith("$" + name));
        var rendered = Regex.Match(Html, $"name=\"([^\"]*\\${Regex.Escape(name)})\"");
        return known ?? (rendered.Success ? rendered.Groups[1].Value : name);
    }
}
