/*
 * Runs the home page in bUnit against a live API server, signed in as the worker, and checks what
 * the page shows and what its buttons change in the server's store. Each test starts its own
 * server and UI context and reads expected values from `api.Store` under its `Gate` lock. It then
 * opens "/" and waits for the stat tiles before it asserts. The helpers at the end rebuild the
 * page's rules from the store: the three-day job window, the clock total and the order of sites by
 * distance. Because of this, no test depends on fixed seed numbers. Clicks are run on the
 * renderer's thread, and checks that follow async work retry until `Wait` runs out.
 */
using System.Globalization;
using AngleSharp.Dom;
using CalnoTra.Client.Infrastructure.ApiClient;
using Microsoft.Maui.ApplicationModel;
using QualaRix.Components;
using QualaRix.Components.Services;

namespace QualaRix.Tests;

/// <summary>The home page (Pages/Index) at "/", signed in as the seed worker, and the services it rests on.</summary>
public class HomeTests
{
    /// <summary>
    /// The limit for every `WaitForAssertion` in this class. bUnit retries the assertion after each
    /// render until it passes or this time is up, and then it throws the last failure.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    // ---- the page's jobs ----

    [Fact]
    public async Task Home_shows_the_seeded_counts_the_clock_total_and_the_upcoming_shifts()
    {
        // `await using` disposes the server and the UI context when the test ends, so each test
        // gets a fresh store and app.
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The jobs are read before the page opens. Their order (date, then start time) is the
        // order the cards are expected in.
        var jobs = Jobs(api);

        var page = OpenHome(ui);

        // Each tile is compared with a count taken from the same filtered list, so the test holds
        // whatever the seed contains.
        Assert.Equal(jobs.Count, Stat(page, "Assigned"));
        Assert.Equal(jobs.Count(j => j.Status == ContractTaskStatus.Pending), Stat(page, "Pending"));
        Assert.Equal(jobs.Count(j => j.Status == ContractTaskStatus.Completed), Stat(page, "Completed"));
        Assert.Contains("You are clocked out", page.Markup);
        // The page says the worker is clocked out, so no entry is running and the shown total must
        // equal the sum of finished entries.
        Assert.Equal(FinishedInRange(api), ShownDuration(page));
        // One card per job, by date and start time.
        Assert.Equal(jobs.Select(j => j.SiteTitle), page.FindAll(".mud-card p.mud-secondary-text").Select(p => p.TextContent));
    }

    /// <summary>
    /// In each address, `{0}` becomes the job id and `{1}` the site id through `string.Format`. For
    /// example, the "View Site" row expects the URI to end in "/site/" followed by the job's
    /// `SiteId`.
    /// </summary>
    [Theory]
    [InlineData("View Task", "/task/{0}")]
    [InlineData("View Site", "/site/{1}")]
    [InlineData("Submit Job", "/complete-job/{0}")]
    public async Task A_job_menu_item_opens_the_jobs_page(string item, string address)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var jobs = Jobs(api);
        // The job must be both pending and a service job, because only such a card's menu lists
        // all three items.
        var job = jobs.First(j => j.Status == ContractTaskStatus.Pending && j.TaskType == ContractTaskType.Service);
        // The update offer can appear after the first load and rebuild the dashboard. That would
        // close the menu this test opens.
        var page = OpenHomeWithoutUpdateOffer(ui, api);

        // Cards follow the `Jobs` order, so the job's index in that list is also its card index.
        OpenMenu(page, jobs.IndexOf(job));
        Click(page, p => p.FindAll(".mud-popover-open .mud-menu-item").Single(e => e.TextContent == item));

        // Navigation happens after the click's handler runs, so the URI is checked by retrying.
        page.WaitForAssertion(() => Assert.EndsWith(string.Format(address, job.Id, job.SiteId), ui.Navigation.Uri), Wait);
    }

    [Fact]
    public async Task Clocking_in_at_the_chosen_site_then_out_opens_and_closes_an_entry()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The fix set below is close enough to this site that the dialog must list it first.
        var kingsCross = Site(api, "Kings Cross Depot");
        ui.App.Set("Device:Latitude", "51.5340");
        ui.App.Set("Device:Longitude", "-0.1240");
        var page = OpenHome(ui);

        var listed = ChooseFromClockInDialog(page);
        Assert.Equal(kingsCross.Title, listed[0]);
        // The first list item is the nearest site, which is Kings Cross Depot.
        Click(page, p => SiteItems(p).First());

        page.WaitForAssertion(() => Assert.Contains("You are currently clocked in", page.Markup), Wait);
        // `Assert.Single` requires exactly one open entry for the worker, which shows that
        // clocking in created one.
        var entry = Assert.Single(OpenEntries(api));
        Assert.Equal(kingsCross.Id, entry.SiteId);

        Click(page, p => Button(p, "Clock Out"));
        page.WaitForAssertion(() => Assert.Contains("You are clocked out", page.Markup), Wait);
        Assert.Empty(OpenEntries(api));
        // `entry` is the object taken from the store's list. Reading it under the lock shows that
        // clocking out marked that same object as finished with an end date.
        lock (api.Store.Gate) Assert.True(entry.Completed && entry.EndDate is not null);
    }

    /// <summary>
    /// In the first row the dialog is cancelled. In the other rows a site is picked and the device
    /// setting makes the biometric step fail, and the given message must appear.
    /// </summary>
    [Theory]
    [InlineData(null, null, null)]
    [InlineData("Device:BiometricResult", "Failure", "Biometric check failed, you are not clocked in.")]
    [InlineData("Device:BiometricStatus", "NotEnrolled", "Clock in failed: No biometric data is enrolled")]
    public async Task A_cancelled_choice_or_a_refused_biometric_check_clocks_nothing(string? setting, string? value, string? message)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        if (setting is not null) ui.App.Set(setting, value);
        // All entries are counted, not just the worker's, so any entry added by the refused
        // attempt would change the count.
        var before = EntryCount(api);
        var page = OpenHome(ui);

        ChooseFromClockInDialog(page);
        if (setting is null)
            Click(page, p => p.FindAll(".mud-dialog button").Single(b => b.TextContent.Trim() == "Cancel"));
        else
            Click(page, p => SiteItems(p).First());

        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mud-dialog")), Wait);
        if (message is not null)
            page.WaitForAssertion(() => Assert.Contains(message, page.Markup), Wait);
        // Clock In must become enabled again, which shows the page has left its busy state after
        // the refusal or cancel.
        page.WaitForAssertion(() => Assert.False(Button(page, "Clock In").HasAttribute("disabled")), Wait);
        Assert.Equal(before, EntryCount(api));
        Assert.Contains("You are clocked out", page.Markup);
    }

    [Fact]
    public async Task A_failed_site_search_says_so_and_keeps_the_dialog_open()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var page = OpenHome(ui);
        var listed = ChooseFromClockInDialog(page);

        // Stopping the API host makes the next search request fail while the dialog still shows
        // the first list.
        await api.App.StopAsync();
        await page.InvokeAsync(() => page.Find(".mud-dialog input").Input("Kings"));

        page.WaitForAssertion(() => Assert.Contains("Error searching sites", page.Find(".mud-snackbar").TextContent), Wait);
        // The items must match what was listed before the search, so a failed search leaves the
        // list as it was.
        Assert.Equal(listed, SiteItems(page).Select(i => i.QuerySelector("strong")!.TextContent));
    }

    [Fact]
    public async Task An_older_installed_version_is_offered_the_update_which_opens_the_download_address()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The installed version is set low so that the store's version counts as newer.
        ui.App.Set("Device:AppVersion", "1.0.0");
        string storeVersion;
        lock (api.Store.Gate) storeVersion = api.Store.AppUpdate.StoreVersion;
        // The expected address comes from the app's own update service, so the test does not
        // hard-code it.
        var expectedAddress = (await ui.App.Get<IAppUpdateService>().CheckForUpdateAsync())!.AppStoreUrl;
        // `Launcher.Opened` is static and shared across tests. Its count is noted here so that
        // only the addresses opened by this test are compared below.
        var opened = LauncherCount();
        var page = OpenHome(ui);

        page.WaitForAssertion(() => Assert.Contains($"Version {storeVersion} is available.", page.Markup), Wait);
        Click(page, p => p.FindAll(".mud-alert button").Single(b => b.TextContent.Trim() == "Update"));
        page.WaitForAssertion(() => Assert.Contains("A new version of the app is available.", page.Markup), Wait);
        Click(page, p => p.FindAll(".mud-dialog button").Single(b => b.TextContent.Trim() == "Update"));

        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mud-dialog")), Wait);
        Assert.StartsWith("https://", expectedAddress);
        // Exactly one address, the update's, must have been opened after the count was taken.
        lock (Launcher.Opened) Assert.Equal(new[] { expectedAddress }, Launcher.Opened.Skip(opened));
    }

    [Fact]
    public async Task No_update_is_offered_when_the_installed_version_is_the_store_version()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The installed version is set to the store's version, read under the lock, so no update
        // is newer.
        lock (api.Store.Gate) ui.App.Set("Device:AppVersion", api.Store.AppUpdate.StoreVersion);
        var page = OpenHome(ui);

        // The page re-renders every second, so a late offer would show by then.
        await Task.Delay(1500);
        Assert.DoesNotContain("is available", page.Markup);
        Assert.Empty(page.FindAll(".mud-alert"));
    }

    // ---- the rules the jobs rest on ----

    [Fact]
    public async Task A_missed_job_counts_as_completed_so_pending_and_completed_add_up_to_assigned()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The job's status is changed on the store's object under the lock before the page loads.
        var missed = Jobs(api).First(j => j.Status == ContractTaskStatus.Pending);
        lock (api.Store.Gate) missed.Status = ContractTaskStatus.Missed;
        // The jobs are read again so that the expected counts include the missed status.
        var jobs = Jobs(api);

        var page = OpenHome(ui);

        Assert.Equal(jobs.Count, Stat(page, "Assigned"));
        Assert.Equal(jobs.Count(j => j.Status == ContractTaskStatus.Pending), Stat(page, "Pending"));
        // Completed is expected to count every job that is not pending. A missed job therefore
        // lands there, and Pending plus Completed equals Assigned.
        Assert.Equal(jobs.Count(j => j.Status != ContractTaskStatus.Pending), Stat(page, "Completed"));
    }

    [Fact]
    public async Task Only_pending_service_jobs_offer_Submit_Job_and_completed_jobs_offer_no_menu()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var jobs = Jobs(api);
        // This requires the seed to have a pending job that is not a service job. Otherwise the
        // Submit Job check below would only ever see the true case.
        Assert.Contains(jobs, j => j.Status == ContractTaskStatus.Pending && j.TaskType != ContractTaskType.Service);
        var page = OpenHomeWithoutUpdateOffer(ui, api);

        for (var i = 0; i < jobs.Count; i++)
        {
            if (jobs[i].Status != ContractTaskStatus.Pending)
            {
                // Cards of jobs that are not pending have no button, and so no menu.
                Assert.Null(page.FindAll(".mud-card")[i].QuerySelector("button"));
                continue;
            }
            OpenMenu(page, i);
            Assert.Equal(jobs[i].TaskType == ContractTaskType.Service, MenuItems(page).Contains("Submit Job"));
            // Clicking the popover's overlay closes the menu. Waiting for the items to vanish
            // keeps the next `OpenMenu` from finding this card's items.
            Click(page, p => p.Find(".mud-popover-provider .mud-overlay"));
            page.WaitForAssertion(() => Assert.Empty(MenuItems(page)), Wait);
        }
    }

    /// <summary>
    /// Finished entries (breaks too) add to the total; an open work entry adds the time since it
    /// started, an open break nothing.
    /// </summary>
    [Theory]
    [InlineData(true, false, true)]
    [InlineData(false, true, true)]
    [InlineData(true, true, false)]
    public async Task The_clock_card_sums_finished_entries_and_the_running_one(bool isBreak, bool open, bool adds)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var finished = FinishedInRange(api);
        // The entry starts 30 minutes back, capped at the minutes since midnight. At 00:10 it
        // therefore starts at 00:00 and stays inside today's range.
        var started = DateTime.Now - TimeSpan.FromMinutes(Math.Min(30, DateTime.Now.TimeOfDay.TotalMinutes));
        // Any existing site will do here. The id is fresh, so the entry adds to the seeded ones.
        var entry = new UserClockInDto { Id = Guid.NewGuid(), UserId = ApiServer.WorkerId, SiteId = Site(api, "Canary Wharf Tower").Id, StartDate = started, IsBreak = isBreak };
        if (!open)
        {
            entry.EndDate = DateTime.Now;
            entry.Completed = true;
        }
        // The entry goes straight into the store under the lock, before the page loads.
        lock (api.Store.Gate) api.Store.ClockIns.Add(entry);

        var page = OpenHome(ui);

        page.WaitForAssertion(() =>
        {
            Assert.Contains(open ? "You are currently clocked in" : "You are clocked out", page.Markup);
            // The expected value is computed inside the retried block so that `DateTime.Now`
            // matches the moment of the check. An open work entry adds now minus `started`.
            var expected = finished + (adds ? (entry.EndDate ?? DateTime.Now) - started : TimeSpan.Zero);
            // A 3-second tolerance covers the running clock, the page's one-second updates and the
            // time between renders and this check.
            Assert.InRange((ShownDuration(page) - expected).Duration(), TimeSpan.Zero, TimeSpan.FromSeconds(3));
        }, Wait);
    }

    /// <summary>Nearest first; sites of unknown distance (no fix, or no coordinates) after those, by title.</summary>
    [Theory]
    [InlineData("51.5050", "-0.0200")]
    [InlineData("51.5090", "-0.1290")]
    [InlineData(null, null)]
    public async Task The_site_dialog_lists_sites_nearest_first(string? latitude, string? longitude)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // This site has no coordinates, so every row has at least one site of unknown distance.
        lock (api.Store.Gate) api.Store.Sites.Add(new SiteDto { Id = Guid.NewGuid(), Title = "Aardvark Yard", Location = "Unmapped" });
        // When null is passed, the device has no fix and every distance is unknown.
        ui.App.Set("Device:Latitude", latitude);
        ui.App.Set("Device:Longitude", longitude);
        List<SiteDto> sites;
        lock (api.Store.Gate) sites = api.Store.Sites.ToList();
        // Unknown distances become `double.MaxValue` and sort after every known distance. Ties,
        // including all the unknown ones, are then ordered by title.
        var expected = sites
            .OrderBy(s => latitude is null || s.Latitude is null ? double.MaxValue
                : Km(double.Parse(latitude, CultureInfo.InvariantCulture), double.Parse(longitude!, CultureInfo.InvariantCulture), s.Latitude.Value, s.Longitude!.Value))
            .ThenBy(s => s.Title)
            .Select(s => s.Title);
        var page = OpenHome(ui);

        Assert.Equal(expected, ChooseFromClockInDialog(page));
    }

    [Theory]
    [InlineData("1.10.0", "1.9.0", true)]
    [InlineData("1.9.0", "1.10.0", false)]
    [InlineData("1.1.0", "1.1.0", false)]
    public async Task The_update_check_compares_versions_by_number(string store, string installed, bool available)
    {
        await using var api = await ApiServer.StartAsync();
        using var app = await api.SignedInAppAsync();
        // Versions must be compared as numbers. "1.10.0" is newer than "1.9.0", though it sorts
        // lower as a string.
        lock (api.Store.Gate) api.Store.AppUpdate.StoreVersion = store;
        app.Set("Device:AppVersion", installed);

        var info = await app.Get<IAppUpdateService>().CheckForUpdateAsync();

        Assert.NotNull(info);
        // The info carries both versions as given, plus the outcome of the comparison.
        Assert.Equal((store, installed, available), (info.LatestVersion, info.CurrentVersion, info.IsUpdateAvailable));
    }

    // ---- helpers ----

    private static IRenderedComponent<Routes> OpenHome(UiContext ui)
    {
        var page = ui.Open("/");
        // The stat tiles appear once the first load has finished, so they mark the page as ready.
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll(".pa-3.text-center")), Wait);
        return page;
    }

    /// <summary>
    /// With the installed version at the store version: the update offer, when it appears after the
    /// first load, rebuilds the dashboard and so closes an open job menu (see the report).
    /// </summary>
    private static IRenderedComponent<Routes> OpenHomeWithoutUpdateOffer(UiContext ui, ApiServer api)
    {
        lock (api.Store.Gate) ui.App.Set("Device:AppVersion", api.Store.AppUpdate.StoreVersion);
        return OpenHome(ui);
    }

    private static void OpenMenu(IRenderedComponent<Routes> page, int card)
    {
        // The card's only button opens its menu.
        Click(page, p => p.FindAll(".mud-card")[card].QuerySelector("button")!);
        page.WaitForAssertion(() => Assert.NotEmpty(MenuItems(page)), Wait);
    }

    /// <summary>Finds and clicks on the renderer's thread: the page re-renders every second, which replaces handlers.</summary>
    private static void Click(IRenderedComponent<Routes> page, Func<IRenderedComponent<Routes>, IElement> find) =>
        page.InvokeAsync(() => find(page).Click()).GetAwaiter().GetResult();

    /// <summary>
    /// `Single` throws unless exactly one button has this trimmed text.
    /// </summary>
    private static IElement Button(IRenderedComponent<Routes> page, string text) =>
        page.FindAll("button").Single(b => b.TextContent.Trim() == text);

    /// <summary>Clicks Clock In and returns the site titles the dialog lists, in order.</summary>
    private static List<string> ChooseFromClockInDialog(IRenderedComponent<Routes> page)
    {
        Click(page, p => Button(p, "Clock In"));
        page.WaitForAssertion(() => Assert.NotEmpty(SiteItems(page)), Wait);
        // The title of each list item is its `strong` element.
        return SiteItems(page).Select(i => i.QuerySelector("strong")!.TextContent).ToList();
    }

    private static IEnumerable<IElement> SiteItems(IRenderedComponent<Routes> page) => page.FindAll(".mud-dialog .mud-list-item");

    private static IEnumerable<string> MenuItems(IRenderedComponent<Routes> page) =>
        page.FindAll(".mud-popover-open .mud-menu-item").Select(e => e.TextContent);

    /// <summary>
    /// Finds the tile whose caption equals the label and parses the number in its `h4`.
    /// </summary>
    private static int Stat(IRenderedComponent<Routes> page, string label) =>
        int.Parse(page.FindAll(".pa-3.text-center").Single(p => p.QuerySelector(".mud-typography-caption")!.TextContent == label).QuerySelector("h4")!.TextContent);

    /// <summary>
    /// The `hh` format part accepts hours 0 to 23, so a total of a day or more would not parse.
    /// </summary>
    private static TimeSpan ShownDuration(IRenderedComponent<Routes> page) =>
        TimeSpan.ParseExact(page.Find(".pa-4.mb-4 h5").TextContent, @"hh\:mm\:ss", CultureInfo.InvariantCulture);

    /// <summary>The worker's jobs the overview covers (today to today+2), by date and start time.</summary>
    private static List<ContractTaskDto> Jobs(ApiServer api)
    {
        lock (api.Store.Gate)
        {
            // Only the date part is compared, so the window covers today through the day after
            // tomorrow, inclusive.
            return api.Store.Tasks
                .Where(t => t.UserId == ApiServer.WorkerId && t.Dto.Date.Date >= DateTime.Today && t.Dto.Date.Date <= DateTime.Today.AddDays(2))
                .Select(t => t.Dto).OrderBy(t => t.Date).ThenBy(t => t.StartTime).ToList();
        }
    }

    private static TimeSpan FinishedInRange(ApiServer api)
    {
        lock (api.Store.Gate)
        {
            // Completed entries whose start date falls in the same three-day window are summed.
            // `EndDate!` relies on completed entries having an end.
            return api.Store.ClockIns
                .Where(c => c.UserId == ApiServer.WorkerId && c.Completed && c.StartDate.Date >= DateTime.Today && c.StartDate.Date <= DateTime.Today.AddDays(2))
                .Aggregate(TimeSpan.Zero, (sum, c) => sum + (c.EndDate!.Value - c.StartDate));
        }
    }

    private static List<UserClockInDto> OpenEntries(ApiServer api)
    {
        // An entry is open when it has no end date, whatever its site.
        lock (api.Store.Gate) return api.Store.ClockIns.Where(c => c.UserId == ApiServer.WorkerId && c.EndDate is null).ToList();
    }

    private static int EntryCount(ApiServer api)
    {
        // This counts every user's entries, not just the worker's.
        lock (api.Store.Gate) return api.Store.ClockIns.Count;
    }

    private static SiteDto Site(ApiServer api, string title)
    {
        // `Single` makes the lookup fail if the title is missing or appears twice.
        lock (api.Store.Gate) return api.Store.Sites.Single(s => s.Title == title);
    }

    private static int LauncherCount()
    {
        // The list is locked as itself, the same lock taken when it is read in the update test.
        lock (Launcher.Opened) return Launcher.Opened.Count;
    }

    /// <summary>
    /// Great-circle distance by the haversine formula. It is used only to rank sites, the same way
    /// the dialog is expected to.
    /// </summary>
    private static double Km(double lat1, double lon1, double lat2, double lon2)
    {
        static double Rad(double d) => d * Math.PI / 180;
        var a = Math.Pow(Math.Sin(Rad(lat2 - lat1) / 2), 2) + Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Pow(Math.Sin(Rad(lon2 - lon1) / 2), 2);
        return 12742 * Math.Asin(Math.Sqrt(a));
    }
}
