/*
 * Drives the team member's route page at "/hygiene-service-route" against a live API server: the
 * week calendar, the day's routes, the date picker, products, sign off, drawing and photos.
 * `TeamTasks` turns the store's tasks into `RouteTask` records, taking each status from
 * `StubStore.RouteStatus` and each line as the page writes it. `AssertWeek` and `AssertDay` then
 * check the whole calendar and the day list against those records. Some tests change the store
 * under its lock before the page opens, so the seed yields the case they need. Clicks go through
 * `ClickAsync` from `UiContext`.
 */
using AngleSharp.Dom;
using CalnoTra.Client.Infrastructure.ApiClient;
using QualaRix.ApiStub;
using QualaRix.Components;
using QualaRix.Components.Dialogs;
using static QualaRix.Tests.UiContext;

namespace QualaRix.Tests;

public class ServiceRouteTests
{
    /// <summary>
    /// This is the retry limit for `WaitForAssertion` here.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

    /// <summary>A route task of the team member as the API stand-in holds it.</summary>
    private sealed record RouteTask(Guid Id, DateTime Date, RouteTaskStatus Status, string RouteName, Guid SiteId, string Site, string Line, string? Signature, DateTime? SignedAt);

    [Fact]
    public async Task The_page_shows_todays_routes_sites_and_tasks_from_the_api()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var tasks = TeamTasks(api);

        var page = ui.Open("/hygiene-service-route");

        // The week is checked first by retrying, since its spinner must be gone before the day
        // list is read.
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today, tasks), Wait);
        AssertDay(page, DateTime.Today, tasks);
        // The first button in the main content is the date button, and it shows the selected date
        // as "d MMM yyyy".
        Assert.Contains(DateTime.Today.ToString("d MMM yyyy"), DateButton(page).TextContent);
    }

    [Fact]
    public async Task The_week_moves_by_seven_days_and_each_day_counts_its_tasks_with_overdue_and_completed()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var tasks = TeamTasks(api);
        var page = ui.Open("/hygiene-service-route");
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today, tasks), Wait);

        // This week and the previous one hold the three days before today: an overdue day and completed days.
        var seen = page.FindAll(".day-card").Select(c => c.ClassName!).ToList();
        // The first week-nav button moves back one week.
        await ClickAsync(page, () => page.FindAll(".week-nav button")[0]);
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today.AddDays(-7), tasks), Wait);
        seen.AddRange(page.FindAll(".day-card").Select(c => c.ClassName!));
        // The two weeks together must show at least one day with an overdue task and one day with
        // every task completed.
        Assert.Contains(seen, c => c.Contains("has-overdue"));
        Assert.Contains(seen, c => c.Contains("all-completed"));

        // Onward until the header has named both one month ("Mar 2 - 8") and two ("Mar 30 - Apr 5").
        var headers = new HashSet<bool>();
        // The first forward click returns to today's week (week 0), and each later click adds
        // seven days. The loop stops once both header forms have been seen, or after 21 weeks.
        for (var week = 0; week <= 20 && headers.Count < 2; week++)
        {
            await ClickAsync(page, () => page.FindAll(".week-nav button")[^1]);
            var day = DateTime.Today.AddDays(7 * week);
            page.WaitForAssertion(() => AssertWeek(page, day, tasks), Wait);
            // The week starts on Sunday, as in `WeekStart`.
            var start = day.AddDays(-(int)day.DayOfWeek);
            // True means the week lies in one month; false means it spans two.
            headers.Add(start.Month == start.AddDays(6).Month);
        }
        Assert.Equal(2, headers.Count);

        // Clicking the week's label returns to today.
        await ClickAsync(page, () => page.Find(".week-info"));
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today, tasks), Wait);
        AssertDay(page, DateTime.Today, tasks);
    }

    [Fact]
    public async Task The_answer_for_a_week_left_before_it_came_does_not_replace_the_shown_weeks_routes()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        lock (api.Store.Gate)
        {
            // The earliest task moves to next week, so that week has something to show.
            api.Store.FindTask(TeamTasks(api)[0].Id)!.Dto.Date = DateTime.Today.AddDays(7);
        }
        var tasks = TeamTasks(api);
        // Answers for today's week are held, so the page's first load is still pending when the
        // user moves on.
        var client = new HeldRoutesClient(ui.App.Get<HttpClient>(), WeekStart(DateTime.Today));
        // The client is registered before the page opens, so the page gets this client for
        // `ITeamScheduleClient`.
        ui.Bunit.Services.AddSingleton<ITeamScheduleClient>(client);
        var page = ui.Open("/hygiene-service-route");

        // The page moves to next week while this week's answer is still held.
        await ClickAsync(page, () => page.FindAll(".week-nav button")[^1]);
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today.AddDays(7), tasks), Wait);
        // This lets the held answer through and waits until the renderer has handled it.
        await client.Held.ReleaseAsync(page);

        // No retry is needed here, because the release already waited for the render. Next week
        // must still be shown.
        AssertWeek(page, DateTime.Today.AddDays(7), tasks);
        AssertDay(page, DateTime.Today.AddDays(7), tasks);
    }

    [Fact]
    public async Task Selecting_a_day_shows_its_counts_and_its_routes()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var tasks = TeamTasks(api);
        // The first overdue date in date order.
        var overdueDay = tasks.First(t => t.Status == RouteTaskStatus.Overdue).Date;
        var page = ui.Open("/hygiene-service-route");
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today, tasks), Wait);
        // If that day is not in this week, the page moves back one week, which is where the
        // overdue day is expected to be.
        if (WeekStart(overdueDay) != WeekStart(DateTime.Today))
        {
            await ClickAsync(page, () => page.FindAll(".week-nav button")[0]);
            page.WaitForAssertion(() => AssertWeek(page, DateTime.Today.AddDays(-7), tasks), Wait);
        }

        // Cards run from Sunday, so the day's `DayOfWeek` is its index.
        await ClickAsync(page, () => page.FindAll(".day-card")[(int)overdueDay.DayOfWeek]);

        page.WaitForAssertion(() => AssertWeek(page, overdueDay, tasks), Wait);
        AssertDay(page, overdueDay, tasks);
        var onDay = tasks.Where(t => t.Date == overdueDay).ToList();
        // Maps each stat's label to its shown value.
        var stats = page.FindAll(".stat-item").ToDictionary(s => s.QuerySelector(".stat-label")!.TextContent.Trim(), s => s.QuerySelector(".stat-value")!.TextContent.Trim());
        Assert.Equal(onDay.Count(t => t.Status == RouteTaskStatus.Completed).ToString(), stats["done"]);
        Assert.Equal(onDay.Count(t => t.Status == RouteTaskStatus.Pending).ToString(), stats["pending"]);
        Assert.Equal(onDay.Count(t => t.Status == RouteTaskStatus.Overdue).ToString(), stats["overdue"]);
    }

    [Fact]
    public async Task The_date_picker_moves_the_week_to_the_chosen_date()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        // A day of this month at least two weeks away from today, given one of the team's route tasks.
        var chosen = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day <= 14 ? 28 : 1);
        // A task of today moves to the chosen day, so that day has a route to show.
        var moved = TeamTasks(api).First(t => t.Date == DateTime.Today);
        lock (api.Store.Gate)
        {
            api.Store.FindTask(moved.Id)!.Dto.Date = chosen;
        }
        var tasks = TeamTasks(api);
        var page = ui.Open("/hygiene-service-route");
        page.WaitForAssertion(() => AssertWeek(page, DateTime.Today, tasks), Wait);

        await ClickAsync(page, () => DateButton(page));
        page.WaitForAssertion(() => Assert.Contains("Select Date", page.Find(".mud-dialog").TextContent), Wait);
        // Day buttons marked `mud-hidden` are dropped, leaving exactly one button with the chosen
        // day number.
        await ClickAsync(page, () => page.FindAll(".mud-dialog button.mud-picker-calendar-day")
            .Single(b => !b.ClassList.Contains("mud-hidden") && b.TextContent.Trim() == chosen.Day.ToString()));
        await ClickAsync(page, () => page.FindAll(".mud-dialog button").Single(b => b.TextContent.Trim() == "Select"));

        page.WaitForAssertion(() => AssertWeek(page, chosen, tasks), Wait);
        Assert.Empty(page.FindAll(".mud-dialog"));
        Assert.Contains(chosen.ToString("d MMM yyyy"), DateButton(page).TextContent);
        AssertDay(page, chosen, tasks);
    }

    [Fact]
    public async Task Products_lists_the_products_of_that_route()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var tasks = TeamTasks(api);
        List<SeedRoute> routes;
        lock (api.Store.Gate)
        {
            // These are the routes with a task today, in store order.
            routes = api.Store.Routes.Where(r => tasks.Any(t => t.Date == DateTime.Today && t.RouteName == r.RouteName)).ToList();
        }
        Assert.True(routes.Count >= 2, "The seed has two routes today.");
        var page = ui.Open("/hygiene-service-route");
        page.WaitForAssertion(() => AssertDay(page, DateTime.Today, tasks), Wait);

        // The last route is used here, and the first route's product checks that the dialog lists
        // only this route's products.
        var route = routes[^1];
        await ClickAsync(page, () => RouteCard(page, route.RouteName!).QuerySelectorAll("button").Single(b => b.TextContent.Contains("Products")));

        // The dialog title carries the route's code, not its name.
        page.WaitForAssertion(() => Assert.Contains($"Route Products - {route.RouteCode}", page.Find(".mud-dialog-title").TextContent), Wait);
        var dialog = page.Find(".mud-dialog-content");
        Assert.Equal(route.Products.Select(p => p.Title), dialog.QuerySelectorAll(".mud-card .font-weight-bold").Select(e => e.TextContent.Trim()));
        foreach (var product in route.Products)
        {
            Assert.Contains($"Code: {product.Code}", dialog.TextContent);
            Assert.Contains($"Qty: {product.Quantity}", dialog.TextContent);
        }
        Assert.DoesNotContain(routes[0].Products[0].Title!, dialog.TextContent);
    }

    [Fact]
    public async Task Signing_off_a_site_signs_all_its_pending_tasks_and_shows_the_sign_off()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var target = TeamTasks(api).First(t => t.Date == DateTime.Today && t.Status == RouteTaskStatus.Pending);
        // A second task of the same route moved to the same site today: the site then has two to sign.
        var second = TeamTasks(api).First(t => t.Date > DateTime.Today && t.RouteName == target.RouteName);
        lock (api.Store.Gate)
        {
            // The second task takes the target's date and site, so the site shows two tasks to
            // sign.
            var from = api.Store.FindTask(target.Id)!.Dto;
            var dto = api.Store.FindTask(second.Id)!.Dto;
            (dto.Date, dto.SiteId, dto.SiteTitle, dto.SiteLocation) = (from.Date, from.SiteId, from.SiteTitle, from.SiteLocation);
        }
        var page = ui.Open("/hygiene-service-route");
        // The button's count is the number of pending tasks at the site.
        page.WaitForAssertion(() => Assert.Contains("Sign Off (2)", SiteBox(page, target.Site).TextContent), Wait);

        // `before` and `after` bracket the sign-off, and one second of slack is allowed on each
        // side.
        var before = DateTime.Now;
        await ClickAsync(page, () => SiteBox(page, target.Site).QuerySelectorAll("button").Single(b => b.TextContent.Contains("Sign Off")));
        page.WaitForAssertion(() => Assert.Contains(target.Site, page.Find(".mud-dialog").TextContent), Wait);
        page.Find(".mud-dialog input").Input("Tara Team");
        await ClickAsync(page, () => page.FindAll(".mud-dialog button").Single(b => b.TextContent.Contains("Submit Sign-Off")));

        page.WaitForAssertion(() => Assert.Contains("View Sign-Off", SiteBox(page, target.Site).TextContent), Wait);
        var after = DateTime.Now;
        var tasks = TeamTasks(api);
        var signed = tasks.Where(t => t.Signature is not null).ToList();
        // Both id lists are sorted, so the signing order does not matter.
        Assert.Equal(new[] { target.Id, second.Id }.Order(), signed.Select(t => t.Id).Order());
        Assert.All(signed, t => Assert.Equal("Tara Team", t.Signature));
        Assert.All(signed, t => Assert.InRange(t.SignedAt!.Value, before.AddSeconds(-1), after.AddSeconds(1)));
        // With nothing left to sign, the button loses its count.
        Assert.DoesNotContain("Sign Off (", SiteBox(page, target.Site).TextContent);

        await ClickAsync(page, () => SiteBox(page, target.Site).QuerySelectorAll("button").Single(b => b.TextContent.Contains("View Sign-Off")));
        page.WaitForAssertion(() => Assert.Contains("Sign-Off Details", page.Find(".mud-dialog").TextContent), Wait);
        var details = page.Find(".mud-dialog").TextContent;
        Assert.Contains(target.Site, details);
        Assert.Contains("All tasks signed off", details);
        Assert.Contains("Tara Team", details);
        // The details show the signing time as "MMM dd, yyyy hh:mm tt".
        Assert.Contains(signed[0].SignedAt!.Value.ToString("MMM dd, yyyy hh:mm tt"), details);
    }

    [Fact]
    public async Task A_cancelled_sign_off_stores_nothing()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var target = TeamTasks(api).First(t => t.Date == DateTime.Today && t.Status == RouteTaskStatus.Pending);
        var page = ui.Open("/hygiene-service-route");
        // Only the target task is pending at this site.
        page.WaitForAssertion(() => Assert.Contains("Sign Off (1)", SiteBox(page, target.Site).TextContent), Wait);

        await ClickAsync(page, () => SiteBox(page, target.Site).QuerySelectorAll("button").Single(b => b.TextContent.Contains("Sign Off")));
        page.WaitForAssertion(() => Assert.Contains(target.Site, page.Find(".mud-dialog").TextContent), Wait);
        page.Find(".mud-dialog input").Input("Tara Team");
        await ClickAsync(page, () => page.FindAll(".mud-dialog button").Single(b => b.TextContent.Trim() == "Cancel"));

        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mud-dialog")), Wait);
        // No task may carry a signature after the cancel.
        Assert.All(TeamTasks(api), t => Assert.Null(t.Signature));
        Assert.Contains("Sign Off (1)", SiteBox(page, target.Site).TextContent);
        Assert.DoesNotContain("View Sign-Off", SiteBox(page, target.Site).TextContent);
    }

    [Fact]
    public async Task Draw_starts_blank_each_time_it_is_chosen_and_closing_the_dialog_releases_the_pad()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        // Answers the pad's `signaturePad.init` call with true.
        ui.Bunit.JSInterop.Setup<bool>("signaturePad.init", _ => true).SetResult(true);
        var target = TeamTasks(api).First(t => t.Date == DateTime.Today && t.Status == RouteTaskStatus.Pending);
        var page = ui.Open("/hygiene-service-route");
        await ClickAsync(page, () => SiteBox(page, target.Site).QuerySelectorAll("button").Single(b => b.TextContent.Contains("Sign Off")));
        // Finds the dialog button whose trimmed text is exactly the given text.
        IElement Dialog(string text) => page.FindAll(".mud-dialog button").Single(b => b.TextContent.Trim() == text);
        // After Draw, Submit must be disabled, which shows the pad starts blank. The drawn
        // callback then enables it.
        async Task DrawOnABlankPad()
        {
            await ClickAsync(page, () => Dialog("Draw"));
            page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll(".mud-dialog canvas")), Wait);
            page.WaitForAssertion(() => Assert.True(Dialog("Submit Sign-Off").HasAttribute("disabled")), Wait);
            // The pad's script calls back once the first stroke is drawn.
            await page.InvokeAsync(() => page.FindComponent<SignOffTasksDialog>().Instance.OnSignatureDrawn(true));
            page.WaitForAssertion(() => Assert.False(Dialog("Submit Sign-Off").HasAttribute("disabled")), Wait);
        }

        // The pad is drawn on twice in a row, then again after switching to Type.
        await DrawOnABlankPad();
        await DrawOnABlankPad();
        await ClickAsync(page, () => Dialog("Type"));
        await DrawOnABlankPad();

        await ClickAsync(page, () => Dialog("Cancel"));
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".mud-dialog")), Wait);
        // Closing the dialog must call `signaturePad.destroy`.
        page.WaitForAssertion(() => Assert.Contains(ui.Bunit.JSInterop.Invocations, i => i.Identifier == "signaturePad.destroy"), Wait);
    }

    [Theory]
    [InlineData(RouteTaskStatus.Pending, true)]
    [InlineData(RouteTaskStatus.Completed, false)]
    public async Task Photos_shows_the_tasks_images_editable_only_until_it_is_completed(RouteTaskStatus status, bool editable)
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var tasks = TeamTasks(api);
        var target = tasks.First(t => t.Date == DateTime.Today && t.Status == status);
        lock (api.Store.Gate)
        {
            // One image is added to the target task under the lock, before the page loads.
            api.Store.Images.Add(new StoredImage { Id = Guid.NewGuid(), TaskId = target.Id, Bytes = new byte[] { 1, 2, 3 }, Notes = "Dispenser refilled" });
        }
        var page = ui.Open("/hygiene-service-route");
        page.WaitForAssertion(() => AssertDay(page, DateTime.Today, tasks), Wait);

        // The task line's Photos button opens the image panel inside the site box.
        await ClickAsync(page, () => TaskLine(page, target).QuerySelectorAll("button").Single(b => b.TextContent.Trim() == "Photos"));

        page.WaitForAssertion(() => Assert.Contains("Images (1)", SiteBox(page, target.Site).TextContent), Wait);
        var box = SiteBox(page, target.Site).TextContent;
        Assert.Contains("Take Photo", box);
        Assert.Contains("Dispenser refilled", box);
        Assert.Equal(editable, box.Contains("Delete"));
        // Only one site box may show the panel.
        Assert.Single(page.FindAll(".mud-main-content .mud-card-content > .mud-paper-outlined"), p => p.TextContent.Contains("Take Photo"));

        // A second click on Photos closes the panel again.
        await ClickAsync(page, () => TaskLine(page, target).QuerySelectorAll("button").Single(b => b.TextContent.Trim() == "Photos"));
        page.WaitForAssertion(() => Assert.DoesNotContain("Take Photo", page.Markup), Wait);
    }

    /// <summary>The app's route client; its answers for the week that starts on the held day are held.</summary>
    private sealed class HeldRoutesClient(HttpClient http, DateTime heldWeek) : TeamScheduleClient(http), ITeamScheduleClient
    {
        /// <summary>
        /// Holds the answers for the held week until the test releases them.
        /// </summary>
        public HeldAnswers Held { get; } = new();

        /// <summary>
        /// Only calls made through `ITeamScheduleClient` come here. A date from the held Sunday up
        /// to, but not including, the next Sunday is held; any other date is answered at once.
        /// </summary>
        Task<List<UserTeamRouteDto>> ITeamScheduleClient.GetUserRoutesAsync(DateTime? targetDate) =>
            targetDate >= heldWeek && targetDate < heldWeek.AddDays(7) ? Held.Hold(GetUserRoutesAsync(targetDate)) : GetUserRoutesAsync(targetDate);
    }

    private static List<RouteTask> TeamTasks(ApiServer api)
    {
        var store = api.Store;
        lock (store.Gate)
        {
            // `Single` expects exactly one user with the team email.
            var userId = store.Users.Single(u => u.Email == ApiServer.TeamEmail).Id;
            // A task counts as a route task when its `RouteId` matches a stored route. Tasks are
            // ordered by date, then start time.
            return store.Tasks
                .Where(t => t.UserId == userId && store.Routes.Any(r => r.Id == t.RouteId))
                .OrderBy(t => t.Dto.Date).ThenBy(t => t.Dto.StartTime)
                .Select(t => new RouteTask(t.Dto.Id, t.Dto.Date.Date, StubStore.RouteStatus(t.Dto), store.Routes.Single(r => r.Id == t.RouteId).RouteName!,
                    t.Dto.SiteId!.Value, t.Dto.SiteTitle!, $"{t.Dto.StartTime:hh\\:mm} {t.Dto.ServiceTitle}", t.Dto.SignoffSignature, t.Dto.SignoffAt))
                .ToList();
        }
    }

    /// <summary>
    /// Moves back by the day's `DayOfWeek`, so a Wednesday goes back three days to its Sunday.
    /// </summary>
    private static DateTime WeekStart(DateTime day) => day.Date.AddDays(-(int)day.DayOfWeek);

    /// <summary>The calendar shows the week (Sunday to Saturday) of the selected day with each day's counts.</summary>
    private static void AssertWeek(IRenderedComponent<Routes> page, DateTime selected, List<RouteTask> tasks)
    {
        var start = WeekStart(selected);
        var end = start.AddDays(6);
        // A week from Jun 28 to Jul 4 reads "Jun 28 - Jul 4"; one within a month reads like "Mar 2
        // - 8".
        var header = start.Month == end.Month ? $"{start:MMM} {start.Day} - {end.Day}" : $"{start:MMM} {start.Day} - {end:MMM} {end.Day}";
        Assert.Equal(header, page.Find(".week-text").TextContent.Trim());
        Assert.Equal(selected.ToString("dddd, MMMM d, yyyy"), page.Find(".summary-date").TextContent.Trim());
        // No spinner in the main content means the week's data has loaded.
        Assert.Empty(page.FindAll(".mud-main-content .mud-progress-circular"));
        var cards = page.FindAll(".day-card");
        Assert.Equal(7, cards.Count);
        for (var i = 0; i < 7; i++)
        {
            var date = start.AddDays(i);
            var onDay = tasks.Where(t => t.Date == date).ToList();
            Assert.Equal(date.Day.ToString(), cards[i].QuerySelector(".day-number")!.TextContent.Trim());
            // A day without tasks has no badge, so both sides are null.
            Assert.Equal(onDay.Count == 0 ? null : onDay.Count.ToString(), cards[i].QuerySelector(".task-badge")?.TextContent.Trim());
            Assert.Equal(onDay.Any(t => t.Status == RouteTaskStatus.Overdue), cards[i].ClassList.Contains("has-overdue"));
            // `all-completed` needs at least one task, and all of them completed.
            Assert.Equal(onDay.Count > 0 && onDay.All(t => t.Status == RouteTaskStatus.Completed), cards[i].ClassList.Contains("all-completed"));
            // Only the selected day's card carries `selected`.
            Assert.Equal(date == selected.Date, cards[i].ClassList.Contains("selected"));
        }
    }

    /// <summary>The list under the calendar shows the day's routes, each with its sites and task lines.</summary>
    private static void AssertDay(IRenderedComponent<Routes> page, DateTime day, List<RouteTask> tasks)
    {
        var onDay = tasks.Where(t => t.Date == day.Date).ToList();
        // An empty day shows only the message.
        if (onDay.Count == 0)
        {
            Assert.Contains("No routes on this day.", page.Markup);
            return;
        }
        var cards = RouteCards(page);
        // The names are sorted on both sides, so card order is not checked.
        Assert.Equal(onDay.Select(t => t.RouteName).Distinct().Order(), cards.Select(c => c.QuerySelector(".mud-card-header h6")!.TextContent.Trim()).Order());
        foreach (var task in onDay)
        {
            var line = TaskLine(page, task);
            // Each line's chip shows its status name.
            Assert.Equal(task.Status.ToString(), line.QuerySelector(".mud-chip-content")!.TextContent.Trim());
        }
    }

    /// <summary>Finds and clicks in one go, so no render comes between the two.</summary>
    private static List<IElement> RouteCards(IRenderedComponent<Routes> page) =>
        page.FindAll(".mud-main-content .mud-card").Where(c => c.Children.Any(e => e.ClassList.Contains("mud-card-header"))).ToList();

    /// <summary>
    /// Takes the first button in the main content, which the date tests treat as the date picker.
    /// </summary>
    private static IElement DateButton(IRenderedComponent<Routes> page) =>
        page.FindAll(".mud-main-content button").First();

    private static IElement RouteCard(IRenderedComponent<Routes> page, string routeName) =>
        RouteCards(page).Single(c => c.QuerySelector(".mud-card-header h6")!.TextContent.Trim() == routeName);

    /// <summary>
    /// `Single` searches every route card, so this expects the site to appear in one box on the
    /// page.
    /// </summary>
    private static IElement SiteBox(IRenderedComponent<Routes> page, string site) =>
        page.FindAll(".mud-main-content .mud-card-content > .mud-paper-outlined").Single(p => p.QuerySelector(".mud-typography-subtitle1")!.TextContent.Trim() == site);

    /// <summary>
    /// Narrows to the route's card, then to the site's box there, then to the line whose text
    /// matches `task.Line`.
    /// </summary>
    private static IElement TaskLine(IRenderedComponent<Routes> page, RouteTask task) =>
        RouteCard(page, task.RouteName).QuerySelectorAll(".mud-card-content > .mud-paper-outlined")
            .Single(p => p.QuerySelector(".mud-typography-subtitle1")!.TextContent.Trim() == task.Site)
            .QuerySelectorAll(".d-flex.mt-2").Single(l => l.QuerySelector("p")!.TextContent.Trim() == task.Line);
}
