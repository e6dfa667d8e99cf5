/*
 * Runs the internal-mark moderation page end to end through Browser against the started site. Each
 * test signs in afresh, and Loaded picks an exam month and presses Go to bring up the grid of
 * marks short of the minimum. Save and Delete change stored marks, so the save test deletes what
 * it saved, leaving the data as the other tests expect.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Coe.Tests;

public class ModerationTests
{
    const string Page = "/CoeMod/Exam_moderation_forInternal.aspx";

    /// <summary>
    /// Month "11" has listed rows; month "10" has none.
    /// </summary>
    static Browser Loaded(string month = "11")
    {
        var browser = Browser.SignedIn().Get(Page);
        return browser.Post(null, new() { ["ddlMonth"] = month, ["btnadd"] = "Go" });
    }

    /// <summary>
    /// Skips the header row; column 4 is the remaining mark and column 5 the applied moderation.
    /// </summary>
    static List<string> Column(Browser browser, int column) =>
        browser.Grid("sprdremainmark").Skip(1).Select(row => row[column]).ToList();

    [Fact]
    public void WithoutSessionRedirectsAndAfterSignInFillsTheLists()
    {
        // A fresh Browser has no session cookie, so the page redirects to sign-in.
        Assert.EndsWith("/Default.aspx", new Browser().Get(Page).Url.AbsolutePath);

        var browser = Browser.SignedIn().Get(Page);
        Assert.Equal(12, browser.Options("ddlMonth").Count);
        Assert.Equal(new[] { "2024" }, browser.Options("ddlYear"));
        Assert.Equal(new[] { "B.E.", "M.E." }, browser.Options("ddldegree"));
        Assert.Equal(new[] { "Computer Science", "Mechanical" }, browser.Options("ddlbranch"));
        Assert.Equal(Enumerable.Range(1, 8).Select(i => i.ToString()), browser.Options("ddlsem"));
        Assert.Equal(new[] { "Regular", "Arrear" }, browser.Options("ddlmodtype"));
    }

    [Fact]
    public void ChangingAFilterKeepsTheListsInStepAndClearsTheResults()
    {
        var browser = Loaded();
        Assert.True(browser.Has("btnsave"));
        // Posting with the list as event target runs its change handler, which drops the grid and
        // the Save button.
        browser.Post("ddlmodtype", new() { ["ddlmodtype"] = "Arrear" });
        Assert.False(browser.Has("sprdremainmark"));
        Assert.False(browser.Has("btnsave"));

        // Degree 2 narrows both lists; returning to degree 1 and choosing branch 102 then gives
        // six semesters.
        browser.Post("ddldegree", new() { ["ddldegree"] = "2" });
        Assert.Equal(new[] { "Computer Science" }, browser.Options("ddlbranch"));
        Assert.Equal(new[] { "1", "2", "3", "4" }, browser.Options("ddlsem"));
        browser.Post("ddldegree", new() { ["ddldegree"] = "1" });
        browser.Post("ddlbranch", new() { ["ddlbranch"] = "102" });
        Assert.Equal(6, browser.Options("ddlsem").Count);
    }

    [Fact]
    public void GoListsTheMarksShortOfTheMinimumOrSaysNoRecords()
    {
        var browser = Loaded();
        var grid = browser.Grid("sprdremainmark");
        Assert.Equal(new[] { "Reg No", "Name", "Subject Code", "Internal Mark", "Remaining Mark", "Moderation" }, grid[0]);
        Assert.Equal(new[] { "24CS01", "Asha", "CS101", "20", "5", "" }, grid[1]);
        Assert.Equal(new[] { "5", "3", "15" }, Column(browser, 4));
        browser.Post(null, new() { ["moderation"] = "Radiosubjectwise" });
        Assert.Equal(new[] { "CS101", "CS102" }, browser.Grid("sprdsubjectlist").Skip(1).Select(row => row[1]));

        // A fresh load for month 10 finds no rows, so the grid is not rendered and the label says
        // so.
        browser = Loaded("10");
        Assert.Equal("No Records Found", browser.Label("lblerror"));
        Assert.False(browser.Has("sprdremainmark"));
    }

    [Fact]
    public void ApplyPutsTheMarkOnTheRowsInScopeAndRefusesWhatItCannotApply()
    {
        var browser = Loaded();
        // A blank mark is refused and no row gets a moderation.
        browser.Post(null, new() { ["TextBox1"] = "", ["moderation"] = "RadioBranchwise", ["btnapply"] = "Apply" });
        Assert.Equal("Enter the moderation mark in numbers", browser.Label("lblerror"));
        Assert.Equal(new[] { "", "", "" }, Column(browser, 5));

        browser = Loaded();
        browser.Post(null, new() { ["TextBox1"] = "5", ["btnapply"] = "Apply" });
        Assert.Equal("Select Branch Wise or Subject Wise", browser.Label("lblerror"));

        // Branch-wise mark 5: the rows short by 5 and 3 get 5 and 3, while the row short by 15
        // stays blank.
        browser.Post(null, new() { ["TextBox1"] = "5", ["moderation"] = "RadioBranchwise", ["btnapply"] = "Apply" });
        Assert.Equal(new[] { "5", "3", "" }, Column(browser, 5));

        browser.Post(null, new() { ["moderation"] = "Radiosubjectwise" });
        // Ticks the subject-list checkbox by its rendered name and applies 20 subject-wise; back
        // in the branch-wise view, only the row short by 15 shows a mark.
        browser.Post(null, new() { ["TextBox1"] = "20", ["sprdsubjectlist$r1c0"] = "on", ["btnapply"] = "Apply" });
        browser.Post(null, new() { ["moderation"] = "RadioBranchwise" });
        Assert.Equal(new[] { "", "", "15" }, Column(browser, 5));
    }

    [Fact]
    public void SaveLiftsTheMarksAndDeleteTakesThemBack()
    {
        var browser = Loaded();
        browser.Post(null, new() { ["TextBox1"] = "5", ["moderation"] = "RadioBranchwise", ["btnapply"] = "Apply" });
        browser.Post(null, new() { ["btnsave"] = "Save" });
        Assert.Equal("2 moderation mark(s) saved", browser.Label("lblerror"));
        Assert.Equal(new[] { "CS102" }, Column(Loaded(), 2));

        // Deletes from the same page that saved; a fresh load then lists all three shortfalls
        // again.
        browser.Post(null, new() { ["Btndelete"] = "Delete" });
        Assert.Equal("2 moderation mark(s) deleted", browser.Label("lblerror"));
        Assert.Equal(new[] { "5", "3", "15" }, Column(Loaded(), 4));
    }
}
