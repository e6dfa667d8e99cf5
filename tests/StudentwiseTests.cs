/*
 * Runs the student-wise arrear list page end to end: the redirect without a session, the filter
 * lists that an admin and a group-bound user see, how each filter change refills the lists after
 * it, and the result of Go.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Coe.Tests;

public class StudentwiseTests
{
    const string Page = "/Studentwise_Arrear_List.aspx";

    /// <summary>
    /// Expected semester list from "1" up to count, e.g. 4 gives "1", "2", "3", "4".
    /// </summary>
    static List<string> Numbers(int count) => Enumerable.Range(1, count).Select(i => i.ToString()).ToList();

    [Fact]
    public void WithoutSessionRedirectsAndAfterSignInFillsTheLists()
    {
        Assert.EndsWith("/Default.aspx", new Browser().Get(Page).Url.AbsolutePath);

        var admin = Browser.SignedIn().Get(Page);
        Assert.Equal(new[] { "2024", "2023" }, admin.Options("ddlbatch"));
        Assert.Equal(new[] { "B.E.", "M.E." }, admin.Options("ddldegree"));
        Assert.Equal(new[] { "Computer Science", "Mechanical" }, admin.Options("ddlbranch"));
        Assert.Equal(Numbers(8), admin.Options("ddlfrmsem"));
        Assert.Equal(Numbers(8), admin.Options("ddltosem"));

        // A user without rights of their own sees what their group may see.
        var staff = Browser.SignedIn("staff").Get(Page);
        Assert.Equal(new[] { "B.E." }, staff.Options("ddldegree"));
        Assert.Equal(new[] { "Mechanical" }, staff.Options("ddlbranch"));
    }

    [Fact]
    public void ChangingAFilterRefillsTheListsBelowIt()
    {
        var browser = Browser.SignedIn().Get(Page);
        browser.Post("ddldegree", new() { ["ddldegree"] = "2" });
        Assert.Equal(new[] { "Computer Science" }, browser.Options("ddlbranch"));
        Assert.Equal(Numbers(4), browser.Options("ddlfrmsem"));
        Assert.Equal(Numbers(4), browser.Options("ddltosem"));

        browser.Post("ddldegree", new() { ["ddldegree"] = "1" });
        browser.Post("ddlbranch", new() { ["ddlbranch"] = "102" });
        Assert.Equal(Numbers(6), browser.Options("ddlfrmsem"));
        Assert.Equal(Numbers(6), browser.Options("ddltosem"));

        // The to-semester list is refilled after a from-semester change, so the posted "5" is not
        // kept and the first item is selected.
        browser.Post("ddlfrmsem", new() { ["ddlfrmsem"] = "3", ["ddltosem"] = "5" });
        Assert.Equal("1", browser.Selected("ddltosem"));

        browser.Post("ddldegree", new() { ["ddldegree"] = "2" });
        // Changing the batch resets the degree to its first item even though degree 2 was chosen.
        browser.Post("ddlbatch", new() { ["ddlbatch"] = "2023" });
        Assert.Equal("B.E.", browser.Selected("ddldegree"));
    }

    [Fact]
    public void GoListsTheClassesOfTheBranchOrSaysNoRecords()
    {
        // admin shows every student column: BindContent places them from the class's students with arrears.
        var browser = Browser.SignedIn().Get(Page);
        browser.Post(null, new() { ["ddlbatch"] = "2024", ["Button1"] = "Go" });
        var grid = browser.Grid("FpSpread1");
        Assert.Equal(2, grid.Count);
        Assert.Contains("BE-CSE-A", grid[1]);
        Assert.Null(browser.Label("lblnorec"));

        // For degree 2 the grid is not rendered, so Grid returns an empty list and the no-records
        // label appears.
        browser.Post("ddldegree", new() { ["ddldegree"] = "2" });
        browser.Post(null, new() { ["Button1"] = "Go" });
        Assert.Empty(browser.Grid("FpSpread1"));
        Assert.Equal("No Record(s) Found", browser.Label("lblnorec"));
    }
}
