/*
 * Home dashboard for a signed-in user, rendered by hand-built Blazor render trees with MudBlazor
 * components. It shows job counts, an app-update alert, a live clock-in card with a clock in/out
 * button, and a list of upcoming shifts. OnInitializedAsync reads the user's claims and may
 * redirect team members elsewhere. On the first render, OnAfterRenderAsync starts a one-second
 * re-render timer, loads a timesheet overview covering today and the next two days, switches from
 * the spinner to the dashboard, and then checks for an app update. ClockIn and ClockOut call the
 * API, reload the overview and hold _clocking for the whole call; Dispose releases the timer.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using System.Security.Claims;
using CalnoTra.Client.Infrastructure.Auth.Permission;
using CalnoTra.Client.Infrastructure.ApiClient;
using QualaRix.Components.Dialogs;
using QualaRix.Components.Services;
using CalnoTra.Client.Infrastructure.Auth;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components.Pages
{


    /// <summary>
    /// The two Route attributes send both "/" and "/home" to this same component.
    /// </summary>
    [Authorize]
    [Authorize] // need to supercede default authorize so override to allow any authenticated user
    [Route("/home")]
    [Route("/")]
    public class Index : ComponentBase, IDisposable
    {
        /// <summary>
        /// These are SVG path markup strings passed as the Icon parameter of MudIcon.
        /// RenderClockCard, RenderJobDetails and RenderJobActions use them.
        /// </summary>
        private const string ClockIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M11.99 2C6.47 2 2 6.48 2 12s4.47 10 9.99 10C17.52 22 22 17.52 22 12S17.52 2 11.99 2zM12 20c-4.42 0-8-3.58-8-8s3.58-8 8-8 8 3.58 8 8-3.58 8-8 8z\"/><path d=\"M12.5 7H11v6l5.25 3.15.75-1.23-4.5-2.67z\"/>";
        private const string LocationIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C8.13 2 5 5.13 5 9c0 5.25 7 13 7 13s7-7.75 7-13c0-3.87-3.13-7-7-7zm0 9.5c-1.38 0-2.5-1.12-2.5-2.5s1.12-2.5 2.5-2.5 2.5 1.12 2.5 2.5-1.12 2.5-2.5 2.5z\"/>";
        private const string CheckIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.17L4.83 12l-1.42 1.41L9 19 21 7l-1.41-1.41z\"/>";
        private const string MenuIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 8c1.1 0 2-.9 2-2s-.9-2-2-2-2 .9-2 2 .9 2 2 2zm0 2c-1.1 0-2 .9-2 2s.9 2 2 2 2-.9 2-2-.9-2-2-2zm0 6c-1.1 0-2 .9-2 2s.9 2 2 2 2-.9 2-2-.9-2-2-2z\"/>";
        /// <summary>
        /// Inline style shared by both clock cards, whether clocked in or clocked out; text is
        /// forced to white on the gradient background.
        /// </summary>
        private const string ClockCardStyle = "background: linear-gradient(135deg, #1b294a 0%, #328cbe 100%); color: white;";
        /// <summary>
        /// Custom .NET date format: two-digit day of month, abbreviated weekday name, abbreviated
        /// month name and four-digit year, all in the current culture. It is used in both clock
        /// card titles.
        /// </summary>
        private const string DateFormat = "dd ddd MMM yyyy";

        /// <summary>
        /// Services are set by dependency injection before OnInitializedAsync runs; default! and
        /// null! only satisfy nullable analysis until then.
        /// </summary>
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private IAppUpdateService AppUpdateService { get; set; } = default!;
        [Inject] private IAuthenticationService AuthService { get; set; } = null!;
        [Inject] private ISnackbar Snackbar { get; set; } = null!;
        /// <summary>
        /// Drives the once-a-second re-render that makes the live clock-in duration tick. It is set
        /// up in StartTimer and disposed in Dispose.
        /// </summary>
        [Inject] private BlazorTimer Timer { get; set; } = null!;
        [Inject] private NavigationManager Navigation { get; set; } = null!;
        [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
        [Inject] private IStringLocalizer<Index> L { get; set; } = null!;
        [Inject] private ITimeSheetsClient TimeSheetClient { get; set; } = null!;
        [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = null!;
        [Inject] private IUserClockInClient UserClockInClient { get; set; } = null!;
        [Inject] private ISitesClient SitesClient { get; set; } = null!;
        /// <summary>
        /// GetCurrentLocation returns a latitude/longitude pair that ClockIn uses both for site
        /// distances and for the clock-in request.
        /// </summary>
        [Inject] private LocationService LocationService { get; set; } = null!;
        [Inject] private IBiometricService BiometricService { get; set; } = null!;
        /// <summary>
        /// The authentication state task from an enclosing cascading value; it is awaited once, in
        /// OnInitializedAsync.
        /// </summary>
        [CascadingParameter]
        protected Task<AuthenticationState> AuthState { get; set; } = default!;

        /// <summary>
        /// Stays false until the first-render load finishes, and while false BuildRenderTree shows
        /// only a spinner. It is set to true even when LoadData returned early or failed. In that
        /// case the dashboard renders with a null model: zero counts and the clocked-out card.
        /// </summary>
        private bool _loaded;
        /// <summary>
        /// Taken from the NameIdentifier claim; LoadData fetches nothing unless it parses as a
        /// Guid.
        /// </summary>
        private string? _userId;
        private string? _userName;

        /// <summary>
        /// Replaced as a whole by each successful LoadData and null before that, so every render
        /// path checks for null.
        /// </summary>
        private UserTimesheetOverviewDto? _model;
        /// <summary>
        /// Null until CheckForAppUpdate completes; the update alert appears only when
        /// IsUpdateAvailable is true.
        /// </summary>
        private AppUpdateInfo? _updateInfo;
        /// <summary>
        /// True while ClockIn or ClockOut runs and bound to the clock button's Disabled parameter.
        /// Once the handler's first await yields and the component re-renders, a second click
        /// cannot start an overlapping request.
        /// </summary>
        private bool _clocking;

        /// <summary>
        /// The tree is built in code, and each sequence number is a fixed literal so the renderer
        /// can match frames between renders. There are two branches: a spinner while loading and
        /// the dashboard afterwards.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!_loaded)
            {
                // Centres an indeterminate progress circle in a 400px-high container.
                builder.OpenComponent<MudContainer>(0);
                builder.AddComponentParameter(1, "Class", "d-flex justify-center align-center");
                builder.AddComponentParameter(2, "Style", "min-height: 400px;");
                builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenComponent<MudProgressCircular>(4);
                    container.AddComponentParameter(5, "Color", MudBlazor.Color.Primary);
                    container.AddComponentParameter(6, "Size", MudBlazor.Size.Large);
                    container.AddComponentParameter(7, "Indeterminate", true);
                    container.CloseComponent();
                }));
                builder.CloseComponent();
                // Returning here means no dashboard frames are emitted while loading.
                return;
            }

            // The bottom padding leaves room below the last shift card.
            builder.OpenComponent<MudContainer>(8);
            builder.AddComponentParameter(9, "Class", "");
            builder.AddComponentParameter(10, "Style", "padding-bottom: 90px;");
            // RenderDashboard runs each time this container renders its child content. That
            // includes every timer tick, so durations and counts are recomputed every second.
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)RenderDashboard);
            builder.CloseComponent();
        }

        /// <summary>
        /// Sections render top to bottom: stats row, optional update alert, clock card with button,
        /// then upcoming shifts. Each section reads _model fresh, so a reload shows on the next
        /// render.
        /// </summary>
        private void RenderDashboard(RenderTreeBuilder builder)
        {
            var jobs = _model?.Jobs;

            builder.OpenComponent<MudGrid>(0);
            builder.AddComponentParameter(1, "Class", "mb-4");
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(grid =>
            {
                // Each stat card goes in its own region because RenderStatCard always starts its
                // sequence numbers at 0. Regions give each call a separate sequence space, so the
                // three cards do not collide.
                grid.OpenRegion(3);
                RenderStatCard(grid, "Assigned", jobs?.Count ?? 0);
                grid.CloseRegion();
                grid.OpenRegion(4);
                // The split relies on the enum order. Any status below Completed counts as
                // pending, while Completed and every later value count as completed, so Pending
                // plus Completed always equals Assigned. For example, five jobs with two at
                // Completed or later show 5, 3 and 2.
                RenderStatCard(grid, "Pending", jobs?.Count(c => c.Status < ContractTaskStatus.Completed) ?? 0);
                grid.CloseRegion();
                grid.OpenRegion(5);
                RenderStatCard(grid, "Completed", jobs?.Count(c => c.Status >= ContractTaskStatus.Completed) ?? 0);
                grid.CloseRegion();
            }));
            builder.CloseComponent();

            // The update check runs only after the first load, so this alert appears on a later
            // render than the rest of the dashboard.
            if (_updateInfo?.IsUpdateAvailable == true)
            {
                builder.OpenRegion(5);
                builder.OpenComponent<MudAlert>(40);
                builder.AddComponentParameter(41, "Severity", Severity.Info);
                builder.AddComponentParameter(42, "Class", "mb-4");
                builder.AddComponentParameter(43, "ContentAlignment", HorizontalAlignment.Left);
                builder.AddComponentParameter(44, "ShowCloseIcon", false);
                builder.AddComponentParameter(45, "ChildContent", (RenderFragment)(alert =>
                {
                    alert.AddContent(46, $"Version {_updateInfo.LatestVersion} is available. ");
                    alert.OpenComponent<MudButton>(47);
                    alert.AddComponentParameter(48, "Size", MudBlazor.Size.Small);
                    alert.AddComponentParameter(49, "Variant", Variant.Outlined);
                    // The Update button opens ShowUpdateDialog, which in turn offers OpenAppStore.
                    alert.AddComponentParameter(50, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowUpdateDialog));
                    alert.AddComponentParameter(51, "ChildContent", (RenderFragment)(text => text.AddContent(52, "Update")));
                    alert.CloseComponent();
                }));
                builder.CloseComponent();
                builder.CloseRegion();
            }

            // The user counts as clocked in when any entry has no EndDate, and that includes a
            // break entry. The live figure is the finished total plus time elapsed on the open
            // work entry. For example, finished entries of 2h and 1h30m plus an entry started 45
            // minutes ago give 04:15:00.
            if (_model?.ClockIns != null && _model.ClockIns.Any(c => !c.EndDate.HasValue))
            {
                // GetCompletedDuration adds every completed entry, break entries included.
                var workedDuration = GetCompletedDuration(_model.ClockIns);
                // Break entries are skipped here, so an open break does not add to the live time;
                // with only a break open, the finished total is shown.
                var currentClockIn = _model.ClockIns.FirstOrDefault(c => !c.Completed && !c.IsBreak);
                // DateTime.Now is read on every render, so each timer tick advances the shown time
                // by about one second.
                var duration = workedDuration + (currentClockIn is null ? TimeSpan.Zero : DateTime.Now - currentClockIn.StartDate);

                builder.OpenRegion(6);
                // The clocked-in card splits the 12-column grid 1/11; the clocked-out card uses
                // 2/10 and adds " TimeSheet" to the title.
                RenderClockCard(builder, 1, 11, DateTime.Now.ToString(DateFormat), "You are currently clocked in", duration);
                RenderClockButton(builder, "Clock Out", ClockOut);
                builder.CloseRegion();
            }
            else
            {
                // With no open entry, this is the total of finished entries in the loaded range,
                // or zero when no model has loaded.
                var totalDuration = GetCompletedDuration(_model?.ClockIns);

                builder.OpenRegion(7);
                RenderClockCard(builder, 2, 10, DateTime.Now.ToString(DateFormat) + " TimeSheet", "You are clocked out", totalDuration);
                RenderClockButton(builder, "Clock In", ClockIn);
                builder.CloseRegion();
            }

            // The shifts panel is emitted only when at least one job exists.
            if (_model?.Jobs != null && _model.Jobs.Any())
            {
                builder.OpenComponent<MudExpansionPanels>(8);
                builder.AddComponentParameter(9, "Class", "mb-4");
                builder.AddComponentParameter(10, "ChildContent", (RenderFragment)(panels =>
                {
                    panels.OpenComponent<MudExpansionPanel>(11);
                    panels.AddComponentParameter(12, "Text", "Upcoming Shifts");
                    panels.AddComponentParameter(13, "Expanded", true);
                    panels.AddComponentParameter(14, "IsExpanded", "true");
                    panels.AddComponentParameter(15, "ChildContent", (RenderFragment)(panel =>
                    {
                        // Sorts by date, then start time, on each render, matching the order
                        // LoadData already applied. Each job gets its own region so
                        // RenderJobCard's fixed sequence numbers stay separate per card.
                        foreach (var job in _model.Jobs.OrderBy(c => c.Date).ThenBy(c => c.StartTime))
                        {
                            panel.OpenRegion(16);
                            RenderJobCard(panel, job);
                            panel.CloseRegion();
                        }
                    }));
                    panels.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// One third of the row (xs 4 of 12), with a caption label above a bold number.
        /// </summary>
        private static void RenderStatCard(RenderTreeBuilder builder, string label, int value)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddComponentParameter(1, "xs", 4);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudPaper>(3);
                item.AddComponentParameter(4, "Class", "pa-3 text-center");
                item.AddComponentParameter(5, "Elevation", 2);
                item.AddComponentParameter(6, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudText>(7);
                    paper.AddComponentParameter(8, "Typo", Typo.caption);
                    paper.AddComponentParameter(9, "Class", "mb-1");
                    paper.AddComponentParameter(10, "ChildContent", (RenderFragment)(text => text.AddContent(11, label)));
                    paper.CloseComponent();

                    paper.OpenComponent<MudText>(12);
                    paper.AddComponentParameter(13, "Typo", Typo.h4);
                    paper.AddComponentParameter(14, "Class", "font-weight-bold");
                    paper.AddComponentParameter(15, "ChildContent", (RenderFragment)(text => text.AddContent(16, value)));
                    paper.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// In both callers, iconColumns plus textColumns adds up to 12. The duration is shown as
        /// two-digit hour, minute and second components taken from the TimeSpan.
        /// </summary>
        private static void RenderClockCard(RenderTreeBuilder builder, int iconColumns, int textColumns, string title, string status, TimeSpan duration)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddComponentParameter(1, "Class", "pa-4 mb-4");
            builder.AddComponentParameter(2, "Elevation", 2);
            builder.AddComponentParameter(3, "Style", ClockCardStyle);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudGrid>(5);
                paper.AddComponentParameter(6, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(7);
                    grid.AddComponentParameter(8, "xs", iconColumns);
                    grid.AddComponentParameter(9, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudIcon>(10);
                        item.AddComponentParameter(11, "Icon", ClockIcon);
                        item.AddComponentParameter(12, "Size", MudBlazor.Size.Large);
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();

                    grid.OpenComponent<MudItem>(13);
                    grid.AddComponentParameter(14, "xs", textColumns);
                    grid.AddComponentParameter(15, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudText>(16);
                        item.AddComponentParameter(17, "Typo", Typo.h6);
                        item.AddComponentParameter(18, "Class", "mb-2");
                        item.AddComponentParameter(19, "ChildContent", (RenderFragment)(text => text.AddContent(20, title)));
                        item.CloseComponent();

                        item.OpenComponent<MudText>(21);
                        item.AddComponentParameter(22, "Typo", Typo.body2);
                        item.AddComponentParameter(23, "Class", "mb-2");
                        item.AddComponentParameter(24, "ChildContent", (RenderFragment)(text => text.AddContent(25, status)));
                        item.CloseComponent();

                        item.OpenComponent<MudText>(26);
                        item.AddComponentParameter(27, "Typo", Typo.h5);
                        item.AddComponentParameter(28, "Class", "font-weight-bold");
                        item.AddComponentParameter(29, "ChildContent", (RenderFragment)(text =>
                            text.AddContent(30, $"{duration.Hours:D2}:{duration.Minutes:D2}:{duration.Seconds:D2}")));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers start at 30 so the button's frames follow RenderClockCard's top-level
        /// frame (sequence 0) inside the same caller region, with increasing numbers.
        /// </summary>
        private void RenderClockButton(RenderTreeBuilder builder, string text, Func<Task> action)
        {
            builder.OpenComponent<MudButton>(30);
            builder.AddComponentParameter(31, "Variant", Variant.Filled);
            builder.AddComponentParameter(32, "Color", MudBlazor.Color.Primary);
            builder.AddComponentParameter(33, "FullWidth", true);
            builder.AddComponentParameter(34, "Class", "mb-4");
            // _clocking is read at render time, so the button re-enables on the render after the
            // clock call's finally block runs.
            builder.AddComponentParameter(35, "Disabled", _clocking);
            // The callback is created with this component as receiver, so Blazor re-renders it
            // after the action completes. That render shows the reloaded model and the re-enabled
            // button.
            builder.AddComponentParameter(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, action));
            builder.AddComponentParameter(37, "ChildContent", (RenderFragment)(button => button.AddContent(38, text)));
            builder.CloseComponent();
        }

        /// <summary>
        /// The left border colour is the job's CalendarColor inserted directly into the CSS.
        /// Details take 10 columns and actions take 2.
        /// </summary>
        private void RenderJobCard(RenderTreeBuilder builder, ContractTaskDto job)
        {
            builder.OpenComponent<MudCard>(0);
            builder.AddComponentParameter(1, "Class", "mb-3");
            builder.AddComponentParameter(2, "Style", "border-left: 4px solid " + job.CalendarColor + ";");
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardContent>(4);
                card.AddComponentParameter(5, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudGrid>(6);
                    content.AddComponentParameter(7, "ChildContent", (RenderFragment)(grid =>
                    {
                        grid.OpenComponent<MudItem>(8);
                        grid.AddComponentParameter(9, "xs", 10);
                        grid.AddComponentParameter(10, "ChildContent", (RenderFragment)(item => RenderJobDetails(item, job)));
                        grid.CloseComponent();

                        grid.OpenComponent<MudItem>(11);
                        grid.AddComponentParameter(12, "xs", 2);
                        grid.AddComponentParameter(13, "Class", "d-flex align-center justify-center");
                        grid.AddComponentParameter(14, "ChildContent", (RenderFragment)(item => RenderJobActions(item, job)));
                        grid.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The heading uses ServiceTitle for Service tasks and StaffTypeTitle for every other task
        /// type. Below it come the site title, the date and time line, and the site location.
        /// </summary>
        private static void RenderJobDetails(RenderTreeBuilder builder, ContractTaskDto job)
        {
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Typo", Typo.h6);
            builder.AddComponentParameter(2, "Class", "mb-2");
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(text =>
                text.AddContent(4, job.TaskType == ContractTaskType.Service ? job.ServiceTitle : job.StaffTypeTitle)));
            builder.CloseComponent();

            builder.OpenComponent<MudText>(5);
            builder.AddComponentParameter(6, "Typo", Typo.body2);
            builder.AddComponentParameter(7, "Color", MudBlazor.Color.Secondary);
            builder.AddComponentParameter(8, "Class", "mb-1");
            builder.AddComponentParameter(9, "ChildContent", (RenderFragment)(text => text.AddContent(10, job.SiteTitle)));
            builder.CloseComponent();

            builder.OpenComponent<MudText>(11);
            builder.AddComponentParameter(12, "Typo", Typo.body2);
            builder.AddComponentParameter(13, "Class", "mb-1");
            builder.AddComponentParameter(14, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<MudIcon>(15);
                text.AddComponentParameter(16, "Icon", ClockIcon);
                text.AddComponentParameter(17, "Size", MudBlazor.Size.Small);
                text.CloseComponent();
                text.AddMarkupContent(18, " ");
                // "hh\\:mm" is a TimeSpan custom format with an escaped colon. A missing StartTime
                // or EndTime renders as empty text around the " - ". The date uses the current
                // culture's short date pattern.
                text.AddContent(19, $"{job.Date.ToShortDateString()} {job.StartTime?.ToString("hh\\:mm")} - {job.EndTime?.ToString("hh\\:mm")}");
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudText>(20);
            builder.AddComponentParameter(21, "Typo", Typo.body2);
            builder.AddComponentParameter(22, "ChildContent", (RenderFragment)(text =>
            {
                text.OpenComponent<MudIcon>(23);
                text.AddComponentParameter(24, "Icon", LocationIcon);
                text.AddComponentParameter(25, "Size", MudBlazor.Size.Small);
                text.CloseComponent();
                text.AddMarkupContent(26, " ");
                text.AddContent(27, job.SiteLocation);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Jobs at Completed or a later status get a check chip and no menu. Other jobs get a menu
        /// with View Task and View Site, plus Submit Job only when the status is exactly Pending
        /// and the task type is Service.
        /// </summary>
        private void RenderJobActions(RenderTreeBuilder builder, ContractTaskDto job)
        {
            if (job.Status >= ContractTaskStatus.Completed)
            {
                builder.OpenComponent<MudChip<string>>(0);
                builder.AddComponentParameter(1, "Color", MudBlazor.Color.Success);
                builder.AddComponentParameter(2, "Size", MudBlazor.Size.Small);
                builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(chip =>
                {
                    chip.OpenComponent<MudIcon>(4);
                    chip.AddComponentParameter(5, "Icon", CheckIcon);
                    chip.AddComponentParameter(6, "Size", MudBlazor.Size.Small);
                    chip.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<MudMenu>(7);
            builder.AddComponentParameter(8, "Icon", MenuIcon);
            builder.AddComponentParameter(9, "Size", MudBlazor.Size.Small);
            builder.AddComponentParameter(10, "AnchorOrigin", Origin.BottomRight);
            builder.AddComponentParameter(11, "TransformOrigin", Origin.TopRight);
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment)(menu =>
            {
                menu.OpenComponent<MudMenuItem>(13);
                // Each lambda captures the job for its own card, so every menu item acts on the
                // job it is shown beside.
                menu.AddComponentParameter(14, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewJob(job)));
                menu.AddComponentParameter(15, "ChildContent", (RenderFragment)(text => text.AddContent(16, "View Task")));
                menu.CloseComponent();

                menu.OpenComponent<MudMenuItem>(17);
                menu.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewSite(job)));
                menu.AddComponentParameter(19, "ChildContent", (RenderFragment)(text => text.AddContent(20, "View Site")));
                menu.CloseComponent();

                if (job.Status == ContractTaskStatus.Pending && job.TaskType == ContractTaskType.Service)
                {
                    menu.OpenComponent<MudMenuItem>(21);
                    menu.AddComponentParameter(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SubmitJob(job)));
                    menu.AddComponentParameter(23, "ChildContent", (RenderFragment)(text => text.AddContent(24, "Submit Job")));
                    menu.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sums EndDate minus StartDate over entries flagged Completed and skips the rest. A null
        /// collection gives TimeSpan.Zero.
        /// </summary>
        private static TimeSpan GetCompletedDuration(IEnumerable<UserClockInDto>? clockIns)
        {
            var total = default(TimeSpan);
            if (clockIns == null)
                return total;

            foreach (var clockIn in clockIns.Where(c => c.Completed).ToList())
            {
                total += clockIn.EndDate.GetValueOrDefault() - clockIn.StartDate;
            }

            return total;
        }

        /// <summary>
        /// Only an authenticated identity gets its id and name stored. A user with an isTeamMember
        /// claim is redirected and the method returns. Both "true" and "True" are checked because
        /// HasClaim compares values exactly.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            var authState = await AuthState;
            if (authState.User.Identity?.IsAuthenticated == true)
            {
                // This id is what LoadData later parses as a Guid.
                _userId = authState.User.FindFirst(ClaimTypes.NameIdentifier)?.Value;
                _userName = authState.User.FindFirst(ClaimTypes.Name)?.Value;

                // Check if user is a team member and redirect accordingly
                if (authState.User.HasClaim("isTeamMember", "true") || authState.User.HasClaim("isTeamMember", "True"))
                {
                    // User is in team member role - redirect to team member dashboard
                    // Use forceLoad: false and replace: true to prevent back navigation to admin pages
                    Navigation.NavigateTo("/hygiene-service-route", forceLoad: false, replace: true);
                    return;
                }
            }
        }

        /// <summary>
        /// The work runs only once, after the first render, which showed the spinner. The order is:
        /// start the timer, load data, flag the load as done, render, and only then check for an
        /// update, so the update call does not hold back the dashboard.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await StartTimer();
                await LoadData();
                _loaded = true;
                // An explicit StateHasChanged is needed because finishing OnAfterRenderAsync does
                // not schedule a render by itself.
                StateHasChanged();
                await CheckForAppUpdate();
            }
        }

        private async Task StartTimer()
        {
            Timer.SetTimer(1000, true); // 1 second interval

            // Handlers are added to the timer's OnElapsed event. InvokeAsync runs StateHasChanged
            // on the component's dispatcher, which matters if the timer raises the event from
            // another thread.
            Timer.OnElapsed += async () => await InvokeAsync(StateHasChanged);
            Timer.Start();
        }

        private async Task LoadData()
        {
            // Without a Guid user id the method returns quietly, and _model stays as it was.
            if (string.IsNullOrEmpty(_userId) || !Guid.TryParse(_userId, out var userGuid))
                return;

            try
            {
                // The requested range runs from midnight today to midnight two days later, both in
                // local time.
                var request = new GetUserTimesheetOverviewRequest
                {
                    UserId = userGuid,
                    StartDate = DateTime.Now.Date,
                    EndDate = DateTime.Now.Date.AddDays(2)
                };

                var timesheet = await TimeSheetClient.GetOverviewAsync(request);

                // A null response leaves the previous model in place.
                if (timesheet != null)
                {

                    _model = timesheet;

                    // Jobs are ordered by date, then start time. With the default comparer, a job
                    // with no StartTime sorts before timed jobs on the same date.
                    _model.Jobs = _model.Jobs.OrderBy(c => c.Date).ThenBy(c => c.StartTime).ToList();
                }
            }
            catch (Exception ex)
            {
                // Load errors appear only as a snackbar, and the previous model is kept.
                Snackbar.Add($"Error loading data: {ex.Message}", Severity.Error);
            }
        }

        /// <summary>
        /// The user picks a site, nearest first, confirms with a biometric check, and is clocked
        /// in there at the current position. A cancelled choice or a refused check clocks nothing.
        /// </summary>
        private async Task ClockIn()
        {
            // _clocking is set before the first await and cleared in finally on every exit path,
            // including cancelled dialogs and failed checks.
            _clocking = true;
            try
            {
                var (latitude, longitude) = await LocationService.GetCurrentLocation();
                // Up to 500 sites are fetched in a single page, and their distances are computed
                // on the client.
                var search = await SitesClient.SearchAsync(new SearchSitesRequest { PageSize = 500 });
                var sites = search?.Data ?? new List<SiteDto>();
                foreach (var site in sites)
                {
                    // This sets DistanceToCurrentLocation on the same SiteDto objects that are
                    // passed to the dialog.
                    site.DistanceToCurrentLocation = DistanceInKm(latitude, longitude, site);
                }

                var parameters = new DialogParameters<AdvancedSiteSelectionDialog>
                {
                    { x => x.SitesClient, SitesClient },
                    { x => x.Sites, sites.OrderBy(s => s.DistanceToCurrentLocation ?? double.MaxValue).ToList() }
                };
                var dialog = await DialogService.ShowAsync<AdvancedSiteSelectionDialog>("Select Site", parameters, new DialogOptions { FullWidth = true, MaxWidth = MaxWidth.Small });
                // Execution waits here until the dialog closes. Only a Guid in Data counts as a
                // chosen site; anything else ends the method like a cancel.
                var result = await dialog.Result;
                if (result is null || result.Canceled || result.Data is not Guid siteId)
                    return;

                if (!await BiometricService.AuthenticateAsync("Confirm your identity to clock in"))
                {
                    Snackbar.Add("Biometric check failed, you are not clocked in.", Severity.Warning);
                    return;
                }

                // The position sent is the one read at the start of ClockIn, before the dialog
                // opened, not a fresh reading.
                await UserClockInClient.ClockInAsync(new ClockInRequest { SiteId = siteId, Latitude = latitude, Longitude = longitude });
                Snackbar.Add("Clocked in", Severity.Success);
                // The reload brings in the new open entry, so the card switches to the clocked-in
                // view.
                await LoadData();
            }
            catch (Exception ex)
            {
                Snackbar.Add($"Clock in failed: {ex.Message}", Severity.Error);
            }
            finally
            {
                _clocking = false;
            }
        }

        private async Task ClockOut()
        {
            // Uses the same "no EndDate" test that RenderDashboard uses for the clocked-in state,
            // so the entry closed can be a break if that is the first open one.
            var open = _model?.ClockIns?.FirstOrDefault(c => !c.EndDate.HasValue);
            if (open == null)
                return;

            // _clocking is only set after confirming an open entry exists, so an early return
            // leaves it untouched.
            _clocking = true;
            try
            {
                await UserClockInClient.ClockOutAsync(open.Id);
                Snackbar.Add("Clocked out", Severity.Success);
                // The reload brings in the entry's EndDate, so the card switches back to the
                // clocked-out total.
                await LoadData();
            }
            catch (Exception ex)
            {
                Snackbar.Add($"Clock out failed: {ex.Message}", Severity.Error);
            }
            finally
            {
                _clocking = false;
            }
        }

        /// <summary>
        /// Great-circle distance from the position to the site; none when either is unknown
        /// (LocationService answers 0, 0 when it has no fix).
        /// </summary>
        private static double? DistanceInKm(double latitude, double longitude, SiteDto site)
        {
            if ((latitude == 0 && longitude == 0) || site.Latitude is not double siteLatitude || site.Longitude is not double siteLongitude)
                return null;

            // This is the haversine formula with a mean earth radius of 6371 km. One degree of
            // latitude difference along a meridian gives 6371 × π/180 ≈ 111.2 km.
            const double EarthRadiusKm = 6371;
            double Radians(double degrees) => degrees * Math.PI / 180;
            var dLat = Radians(siteLatitude - latitude);
            var dLon = Radians(siteLongitude - longitude);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                    Math.Cos(Radians(latitude)) * Math.Cos(Radians(siteLatitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            // Atan2 of √a and √(1−a) gives half the central angle; multiplying by 2R turns it into
            // kilometres.
            return EarthRadiusKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        /// <summary>
        /// Navigates within the app without a full page reload, and ignores a null job. ViewSite
        /// and SubmitJob follow the same pattern.
        /// </summary>
        private void ViewJob(ContractTaskDto? job)
        {
            if (job != null)
            {
                Navigation.NavigateTo($"/task/{job.Id}", forceLoad: false);
            }
        }


        private void ViewSite(ContractTaskDto? job)
        {
            if (job != null)
            {
                Navigation.NavigateTo($"/site/{job.SiteId}", forceLoad: false);
            }
        }

        private void SubmitJob(ContractTaskDto? job)
        {
            if (job != null)
            {
                Navigation.NavigateTo($"/complete-job/{job.Id}", forceLoad: false);
            }
        }


        /// <summary>
        /// Chooses black or white text from the perceived luminance of a colour, using the
        /// 0.299/0.587/0.114 channel weights. For example, #328cbe (50, 140, 190) gives 14.95 +
        /// 82.18 + 21.66 = 118.79, and 118.79 / 255 ≈ 0.47, so the result is white.
        /// </summary>
        private static string GetFontColor(string colorInput)
        {
            if (string.IsNullOrEmpty(colorInput))
                return "color:black;";

            // Try to parse the input as a .NET Color (handles hex, named, RGB, RGBA)
            try
            {
                var color = System.Drawing.ColorTranslator.FromHtml(colorInput);
                // Luminance runs from 0 for black to 1 for white; exactly 0.5 falls on the white
                // side.
                double luminance = (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;
                return luminance > 0.5 ? "color:black;" : "color:white;";
            }
            catch
            {
                // If parsing fails, default to black
                return "color:black;";
            }
        }

        /// <summary>
        /// Failures are only written to the console and the user sees nothing. A re-render is
        /// requested only when an update is available, since otherwise nothing visible changes.
        /// </summary>
        private async Task CheckForAppUpdate()
        {

            try
            {
                _updateInfo = await AppUpdateService.CheckForUpdateAsync();

                if (_updateInfo?.IsUpdateAvailable == true)
                {
                    StateHasChanged();
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine($"Update check failed: {ex.Message}");
            }
        }

        private async Task ShowUpdateDialog()
        {
            try
            {
                // The dialog gets the update info and a callback to OpenAppStore. The
                // null-forgiving operator is used because the Update button only renders when
                // _updateInfo reported an update.
                var parameters = new DialogParameters<AppUpdateDialog>
        {
            { x => x.UpdateInfo, _updateInfo! },
            { x => x.OnUpdateRequested, EventCallback.Factory.Create(this, OpenAppStore) }
        };

                var options = new DialogOptions
                {
                    CloseOnEscapeKey = true,
                    CloseButton = true,
                    MaxWidth = MaxWidth.Small,
                    FullWidth = true
                };

                // The dialog is shown without awaiting its result; further action comes only
                // through the OnUpdateRequested callback.
                await DialogService.ShowAsync<AppUpdateDialog>("App Update", parameters, options);
            }
            catch (Exception ex)
            {
                Snackbar.Add("Unable to show update dialog", Severity.Warning);
                Console.WriteLine($"Update dialog failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Store-open errors produce a warning snackbar and a console log; nothing else changes on
        /// the page.
        /// </summary>
        private async Task OpenAppStore()
        {
            try
            {
                await AppUpdateService.OpenStoreAsync();
            }
            catch (Exception ex)
            {
                Snackbar.Add("Unable to open App Store", Severity.Warning);
                Console.WriteLine($"App Store open failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Called when the component leaves the render tree, which stops the once-a-second
        /// re-render.
        /// </summary>
        public void Dispose()
        {
            Timer?.Dispose();
        }
    }
}
