/*
 * Tests drive the calendar, task and site pages of a signed-in app against a locally started API
 * server, and each test starts and disposes its own server and UI context. Setup and expected
 * values come from that server's in-memory store, which is read or edited only under its Gate
 * lock. GridStart turns a month into the first of 42 visible days, which lets a date be turned
 * into a day-button index. CultureScope swaps the culture the page renders under.
 * HeldOverviewClient delays one overview answer so that answer ordering can be tested.
 */
using System.Globalization;
using AngleSharp.Dom;
using CalnoTra.Client.Infrastructure.ApiClient;
using QualaRix.Components;
using static QualaRix.Tests.UiContext;

namespace QualaRix.Tests;

public class CalendarTaskSiteTests
{
    /// <summary>
    /// Upper bound for each WaitForAssertion; rendering follows asynchronous API calls, so
    /// assertions are retried until they pass or this time runs out.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);

    [Fact]
    public async Task The_calendar_lists_a_selected_days_tasks_by_start_time_with_their_menus_and_says_when_a_day_is_free()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var today = DateTime.Today;
        // Subtracting this grid start from a date gives that date's day-button index: with the 1st
        // on a Wednesday and Sunday as first weekday, the 1st is button 3.
        var start = GridStart(today, CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
        var page = ui.Open("/calendar");

        AssertTasksOf(page, today, WorkerTasks(api, t => t.Date.Date == today));

        // First of the 42 visible days with no worker task; First throws if every visible day has
        // one, so the seeded data must leave a free day.
        var free = Enumerable.Range(0, 42).Select(i => start.AddDays(i)).First(d => WorkerTasks(api, t => t.Date.Date == d).Count == 0);
        await ClickAsync(page, () => DayButtons(page)[(free - start).Days]);
        page.WaitForAssertion(() => Assert.Contains("No tasks assigned for this day.", page.Markup), Wait);
        Assert.Contains($"Tasks for {free:dd MMMM, yyyy}", page.Markup);

        // Tomorrow is always on the grid: the start lies at most 6 days before the 1st and a month
        // has at most 31 days, so next month's 1st sits at index 37 or lower.
        var tomorrow = today.AddDays(1);
        var tomorrows = WorkerTasks(api, t => t.Date.Date == tomorrow);
        await ClickAsync(page, () => DayButtons(page)[(tomorrow - start).Days]);
        AssertTasksOf(page, tomorrow, tomorrows);

        // Index, in start-time order, of tomorrow's first pending service task; tomorrow must have
        // one, because the cards below are indexed by it.
        var pending = tomorrows.OrderBy(t => t.StartTime).ToList().FindIndex(t => t.TaskType == ContractTaskType.Service && t.Status == ContractTaskStatus.Pending);
        // Cards render in the same start-time order as the sorted list, so this index picks that
        // task's card, and its first button opens the menu.
        await ClickAsync(page, () => page.FindAll(".mud-card")[pending].QuerySelector("button")!);
        page.WaitForAssertion(() => Assert.Equal(new[] { "View Task", "View Site", "Submit Job" }, MenuItems(page).Select(i => i.TextContent.Trim())), Wait);
        await ClickAsync(page, () => MenuItems(page).Single(i => i.TextContent.Contains("View Task")));
        page.WaitForAssertion(() => Assert.EndsWith($"/task/{tomorrows.OrderBy(t => t.StartTime).ElementAt(pending).Id}", ui.Navigation.Uri), Wait);
    }

    [Theory]
    [InlineData(DayOfWeek.Sunday)]
    [InlineData(DayOfWeek.Monday)]
    [InlineData(DayOfWeek.Saturday)]
    public async Task The_grid_shows_42_days_from_the_cultures_first_weekday_and_a_month_change_selects_the_1st(DayOfWeek firstDay)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // InvariantCulture is read-only, so it is cloned to get a writable copy whose first
        // weekday can be set.
        var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        culture.DateTimeFormat.FirstDayOfWeek = firstDay;
        using var scope = new CultureScope(culture);
        var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        var page = ui.Open("/calendar");
        AssertGrid(page, month, firstDay, DateTime.Today);

        // Two years ahead start months on every weekday, including those before the first one.
        for (var i = 0; i < 24; i++)
        {
            await ClickAsync(page, () => page.Find("button[aria-label='next month']"));
            month = month.AddMonths(1);
            // After each month change the selected day is the new month's 1st, not the same day
            // number.
            AssertGrid(page, month, firstDay, month);
        }

        await ClickAsync(page, () => page.Find("button[aria-label='previous month']"));
        AssertGrid(page, month.AddMonths(-1), firstDay, month.AddMonths(-1));
    }

    [Fact]
    public async Task The_overview_covers_all_42_visible_days_and_a_day_matches_on_its_date_alone_in_start_time_order()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var start = GridStart(DateTime.Today, CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
        var last = start.AddDays(41);
        // Three of the worker's tasks, in store order, moved onto the grid's first and last
        // visible days.
        var moved = WorkerTasks(api, _ => true).Take(3).ToList();
        // Held so the server never reads a task whose date and start time are half changed.
        lock (api.Store.Gate)
        {
            // The grid's first day usually belongs to the previous month, so a 04:00 card there
            // shows the overview spans the whole grid.
            Move(moved[0], start, "04:00");
            // The API sends the day's tasks by their full date, so this one comes last from it.
            Move(moved[1], last.AddHours(23), "05:00");
            // Same date at midnight with a later start; the page must match both on date alone and
            // list 05:00 before 05:30.
            Move(moved[2], last, "05:30");
        }

        var page = ui.Open("/calendar");
        page.WaitForAssertion(() =>
        {
            // Waits for all 42 buttons and for the spinner to go, so the click lands on the loaded
            // grid.
            Assert.Equal(42, DayButtons(page).Count);
            Assert.DoesNotContain("mud-progress-circular", page.Markup);
        }, Wait);

        await ClickAsync(page, () => DayButtons(page)[0]);
        page.WaitForAssertion(() => Assert.Contains("04:00 - ", page.FindAll(".mud-card")[0].TextContent), Wait);

        await ClickAsync(page, () => DayButtons(page)[41]);
        page.WaitForAssertion(() =>
        {
            var cards = page.FindAll(".mud-card");
            Assert.Equal(2, cards.Count);
            Assert.Contains("05:00 - ", cards[0].TextContent);
            Assert.Contains("05:30 - ", cards[1].TextContent);
        }, Wait);
    }

    [Fact]
    public async Task The_answer_for_a_month_left_before_it_came_does_not_replace_the_shown_months_tasks()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var firstDay = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        // The 1st of next month; marked is its 20th, the 1st plus 19 days.
        var next = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1);
        var marked = next.AddDays(19);
        lock (api.Store.Gate)
        {
            // Gives next month's 20th a task, so next month's overview marks that day.
            Move(WorkerTasks(api, _ => true).First(), marked, "09:00");
        }
        // Holds the answer for the grid that starts the current month, which is the page's first
        // load.
        var client = new HeldOverviewClient(ui.App.Get<HttpClient>(), GridStart(DateTime.Today, firstDay));
        // Registered before the page opens so the calendar resolves this client.
        ui.Bunit.Services.AddSingleton<ITimeSheetsClient>(client);
        var page = ui.Open("/calendar");

        await ClickAsync(page, () => page.Find("button[aria-label='next month']"));
        AssertGrid(page, next, firstDay, next);
        // The current month's answer arrives only now, after next month's grid is shown.
        await client.Held.ReleaseAsync(page);

        AssertGrid(page, next, firstDay, next);
        // The 20th keeps the style from next month's answer, so the late answer did not overwrite
        // the shown tasks; its index counts days from next month's grid start.
        Assert.Contains("action-disabled-background", DayButtons(page)[(marked - GridStart(next, firstDay)).Days].GetAttribute("style"));
    }

    [Fact]
    public async Task A_task_page_shows_the_task_its_site_status_instructions_and_images_and_a_pending_job_goes_to_Complete_Job()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // Needs a pending job with at least one instruction and a site id; First throws if none
        // exists.
        var job = WorkerTasks(api, t => t.TaskType == ContractTaskType.Job && t.Status == ContractTaskStatus.Pending && t.Instructions.Count > 0).First();
        var site = Site(api, job.SiteId!.Value);
        // Images are added straight to the store; their ids are then located in the markup
        // relative to the section headings.
        var before = AddImage(api, job.Id, isBefore: true);
        var after = AddImage(api, job.Id, isBefore: false);
        var page = ui.Open($"/task/{job.Id}");

        page.WaitForAssertion(() => Assert.Contains("Complete Job", page.Markup), Wait);
        Assert.Equal(Title(job), page.Find("h5").TextContent.Trim());
        Assert.Contains($"{site.Title} at {site.Location}", page.Find(".mud-card-header").TextContent);
        Assert.Equal("Pending", page.Find(".mud-chip").TextContent.Trim());
        Assert.All(job.Instructions, i => Assert.Contains(i.Title, page.Find(".mud-list").TextContent));
        // Formatted invariantly so the expected coordinates always use a decimal point.
        Assert.Equal(Invariant($"https://maps.google.com/maps?q={site.Latitude},{site.Longitude}&t=k&z=18&ie=UTF8&iwloc=&output=embed"), page.Find("iframe").GetAttribute("src"));
        var markup = page.Markup;
        // The before image's id must lie between the two headings, and the after image's id after
        // the second.
        Assert.True(markup.IndexOf("Before Images") < markup.IndexOf(before.ToString()));
        Assert.True(markup.IndexOf(before.ToString()) < markup.IndexOf("After Images"));
        Assert.True(markup.IndexOf("After Images") < markup.IndexOf(after.ToString()));

        await ClickAsync(page, () => page.FindAll("button").Single(b => b.TextContent.Contains("Complete Job")));
        page.WaitForAssertion(() => Assert.EndsWith($"/complete-job/{job.Id}", ui.Navigation.Uri), Wait);
    }

    [Theory]
    [InlineData(ContractTaskType.Job, ContractTaskStatus.Pending, true)]
    [InlineData(ContractTaskType.Job, ContractTaskStatus.Completed, false)]
    [InlineData(ContractTaskType.Service, ContractTaskStatus.Pending, false)]
    [InlineData(ContractTaskType.Staff, ContractTaskStatus.Pending, false)]
    public async Task A_task_page_is_headed_as_the_calendar_names_it_and_offers_Complete_Job_only_for_a_pending_job(ContractTaskType type, ContractTaskStatus status, bool offered)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // The status is overwritten under the lock before the page loads the task; only the
        // Job/Pending row expects Complete Job.
        var task = WorkerTasks(api, t => t.TaskType == type).First();
        lock (api.Store.Gate)
        {
            task.Status = status;
        }

        var page = ui.Open($"/task/{task.Id}");

        page.WaitForAssertion(() => Assert.Equal(status.ToString(), page.Find(".mud-chip").TextContent.Trim()), Wait);
        Assert.Equal(Title(task), page.Find("h5").TextContent.Trim());
        Assert.Equal(offered, page.FindAll("button").Any(b => b.TextContent.Contains("Complete Job")));
    }

    [Theory]
    [InlineData("/task/not-a-guid", "Invalid Task ID.", "Task not found.")]
    [InlineData("/task/{unknown}", null, "Task not found.")]
    [InlineData("/site/not-a-guid", "Invalid Site ID.", "Site not found.")]
    [InlineData("/site/{unknown}", null, "Site not found.")]
    public async Task A_bad_or_unknown_id_shows_not_found(string address, string? toast, string alert)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        // {unknown} becomes a fresh Guid, which parses but matches no task or site.
        var page = ui.Open(address.Replace("{unknown}", Guid.NewGuid().ToString()));

        page.WaitForAssertion(() => Assert.Equal(alert, page.Find(".mud-alert").TextContent.Trim()), Wait);
        if (toast is not null)
        {
            page.WaitForAssertion(() => Assert.Contains(toast, page.Find(".mud-snackbar").TextContent), Wait);
        }
    }

    [Fact]
    public async Task A_site_page_shows_its_title_location_map_from_its_coordinates_and_notes()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        SiteDto site;
        lock (api.Store.Gate)
        {
            // A site with a latitude and non-empty notes; First throws if the store has none.
            site = api.Store.Sites.First(s => s.Latitude != null && !string.IsNullOrEmpty(s.NotesHtml));
        }

        var page = ui.Open($"/site/{site.Id}");

        page.WaitForAssertion(() => Assert.Equal(site.Title, page.Find("h5").TextContent.Trim()), Wait);
        Assert.Contains(site.Location!, page.Find(".mud-card-header").TextContent);
        Assert.Equal(Invariant($"https://www.google.com/maps?q={site.Latitude},{site.Longitude}"), page.FindAll("a").Single(a => a.TextContent.Contains("View on Map")).GetAttribute("href"));
        Assert.Contains(Invariant($"q={site.Latitude},{site.Longitude}&"), page.Find("iframe").GetAttribute("src"));
        Assert.Contains("Site Notes", page.Markup);
        // InnerHtml is used because the notes are expected as markup inside the card, not as
        // escaped text.
        Assert.Contains(site.NotesHtml!, page.Find(".mud-card-content").InnerHtml);
    }

    [Theory]
    [InlineData("task")]
    [InlineData("site")]
    public async Task Map_addresses_keep_a_decimal_point_under_a_comma_culture(string kind)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync());
        var task = WorkerTasks(api, t => t.SiteId != null).First();
        var site = Site(api, task.SiteId!.Value);
        var culture = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        // Only the decimal separator changes, so 51.5 formatted under this culture would read 51,5
        // and break the query; the expected values use Invariant.
        culture.NumberFormat.NumberDecimalSeparator = ",";
        using var scope = new CultureScope(culture);

        var page = ui.Open(kind == "task" ? $"/task/{task.Id}" : $"/site/{site.Id}");

        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("iframe")), Wait);
        var q = Invariant($"q={site.Latitude},{site.Longitude}");
        Assert.Contains(q + "&", page.Find("iframe").GetAttribute("src"));
        Assert.EndsWith(q, page.FindAll("a").Single(a => a.TextContent.Contains("View on Map")).GetAttribute("href"));
    }

    /// <summary>
    /// Expects one card per task in start-time order, with card i showing task i's title, site
    /// title and times as hh:mm, e.g. "09:00 - 10:30".
    /// </summary>
    private static void AssertTasksOf(IRenderedComponent<Routes> page, DateTime day, List<ContractTaskDto> tasks)
    {
        var ordered = tasks.OrderBy(t => t.StartTime).ToList();
        page.WaitForAssertion(() =>
        {
            Assert.Contains($"Tasks for {day:dd MMMM, yyyy}", page.Markup);
            var cards = page.FindAll(".mud-card");
            Assert.Equal(ordered.Count, cards.Count);
            for (var i = 0; i < ordered.Count; i++)
            {
                Assert.Contains(Title(ordered[i]), cards[i].TextContent);
                Assert.Contains(ordered[i].SiteTitle!, cards[i].TextContent);
                Assert.Contains($"{ordered[i].StartTime:hh\\:mm} - {ordered[i].EndTime:hh\\:mm}", cards[i].TextContent);
            }
        }, Wait);
    }

    /// <summary>
    /// After the heading shows the month and the spinner is gone, checks the 42 day numbers and the
    /// 7 weekday headers taken from the grid's first week, so they follow the first weekday. It
    /// then checks that the selected day has the primary background; selected must be one of the 42
    /// days, or IndexOf gives -1.
    /// </summary>
    private static void AssertGrid(IRenderedComponent<Routes> page, DateTime month, DayOfWeek firstDay, DateTime selected)
    {
        page.WaitForAssertion(() =>
        {
            Assert.Equal(month.ToString("MMMM yyyy"), page.Find("h5").TextContent.Trim());
            Assert.DoesNotContain("mud-progress-circular", page.Markup);
        }, Wait);
        var start = GridStart(month, firstDay);
        var days = Enumerable.Range(0, 42).Select(i => start.AddDays(i)).ToList();
        Assert.Equal(days.Select(d => d.Day.ToString()), DayButtons(page).Select(b => b.TextContent.Trim()));
        Assert.Equal(days.Take(7).Select(d => d.ToString("ddd")), page.FindAll("div[style^='display: grid'] > div").Select(h => h.TextContent.Trim()));
        Assert.Contains($"Tasks for {selected:dd MMMM, yyyy}", page.Markup);
        Assert.Contains("background-color: var(--mud-palette-primary)", DayButtons(page)[days.IndexOf(selected)].GetAttribute("style"));
    }

    /// <summary>
    /// Steps back from the 1st to the nearest first weekday, at most 6 days: with the 1st on a
    /// Tuesday and Saturday first, it goes back 3 days.
    /// </summary>
    private static DateTime GridStart(DateTime inMonth, DayOfWeek firstDay)
    {
        var day = new DateTime(inMonth.Year, inMonth.Month, 1);
        while (day.DayOfWeek != firstDay)
        {
            day = day.AddDays(-1);
        }

        return day;
    }

    /// <summary>
    /// Only buttons directly inside the grid; the weekday headers in the same grid are divs.
    /// </summary>
    private static IReadOnlyList<IElement> DayButtons(IRenderedComponent<Routes> page) =>
        page.FindAll("div[style^='display: grid'] > button");

    private static IReadOnlyList<IElement> MenuItems(IRenderedComponent<Routes> page) =>
        page.FindAll(".mud-popover-open .mud-menu-item");

    /// <summary>
    /// Service tasks are named by their service, every other type by its staff type, as the tests
    /// expect on cards and task headings.
    /// </summary>
    private static string Title(ContractTaskDto task) =>
        (task.TaskType == ContractTaskType.Service ? task.ServiceTitle : task.StaffTypeTitle)!;

    private static string Invariant(FormattableString text) => FormattableString.Invariant(text);

    /// <summary>
    /// Gathers the worker's matching tasks into a new list under the store's lock.
    /// </summary>
    private static List<ContractTaskDto> WorkerTasks(ApiServer api, Func<ContractTaskDto, bool> where)
    {
        lock (api.Store.Gate)
        {
            return api.Store.Tasks.Where(t => t.UserId == ApiServer.WorkerId).Select(t => t.Dto).Where(where).ToList();
        }
    }

    private static SiteDto Site(ApiServer api, Guid id)
    {
        lock (api.Store.Gate)
        {
            return api.Store.Sites.Single(s => s.Id == id);
        }
    }

    private static Guid AddImage(ApiServer api, Guid taskId, bool isBefore)
    {
        var image = new QualaRix.ApiStub.StoredImage { Id = Guid.NewGuid(), TaskId = taskId, Bytes = new byte[] { 1, 2, 3 }, IsBeforeImage = isBefore };
        lock (api.Store.Gate)
        {
            api.Store.Images.Add(image);
        }

        return image.Id;
    }

    /// <summary>
    /// Callers hold the store's lock; "05:30" parses invariantly to 5 h 30 min.
    /// </summary>
    private static void Move(ContractTaskDto task, DateTime date, string start)
    {
        task.Date = date;
        task.StartTime = TimeSpan.Parse(start, CultureInfo.InvariantCulture);
    }

    /// <summary>The app's timesheet client; its answer for the grid that starts on the held day is held.</summary>
    private sealed class HeldOverviewClient(HttpClient http, DateTime held) : TimeSheetsClient(http), ITimeSheetsClient
    {
        public HeldAnswers Held { get; } = new();

        /// <summary>
        /// The plain GetOverviewAsync call binds to the inherited public method, not back to this
        /// explicit implementation; only a request whose StartDate equals the held grid start goes
        /// through Hold.
        /// </summary>
        Task<UserTimesheetOverviewDto> ITimeSheetsClient.GetOverviewAsync(GetUserTimesheetOverviewRequest request) =>
            request.StartDate == held ? Held.Hold(GetOverviewAsync(request)) : GetOverviewAsync(request);
    }

    /// <summary>Sets the culture the app renders under for the rest of the test.</summary>
    private sealed class CultureScope : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the cultures in
        /// force before the swap.
        /// </summary>
        private readonly CultureInfo _previous = CultureInfo.CurrentCulture;
        private readonly CultureInfo? _previousDefault = CultureInfo.DefaultThreadCurrentCulture;

        public CultureScope(CultureInfo culture)
        {
            CultureInfo.CurrentCulture = culture;
            // Also set as the default for threads, so work on other threads renders under the same
            // culture.
            CultureInfo.DefaultThreadCurrentCulture = culture;
        }

        public void Dispose()
        {
            CultureInfo.CurrentCulture = _previous;
            CultureInfo.DefaultThreadCurrentCulture = _previousDefault;
        }
    }
}
