/*
 * Shows a month calendar grid beside a list of the selected day's tasks, building the whole page
 * by hand through a RenderTreeBuilder. On initialization it reads the signed-in user's id, fills a
 * 42-day grid that starts on the current culture's first day of week, then asks the timesheet
 * client for that user's tasks across the whole grid. Month navigation rebuilds the grid and
 * reloads, while picking a day only filters the tasks already held. The grid list, month task
 * list, selected day and loading flag are shared by rendering and loading, and BuildCalendar must
 * run before LoadDataForMonth because the request range is read from the grid. Each task card has
 * a menu that navigates to task, site or job-completion routes.
 */
using System.Globalization;
using System.Security.Claims;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Auth;
using Microsoft.AspNetCore.Authorization;
using CalnoTra.Client.Infrastructure.Preferences;
using System.Text.Json;

namespace QualaRix.Components.Pages
{
    /// <summary>
    /// Limits the /calendar page to authorized users; unauthorized visitors never reach the
    /// initialization below.
    /// </summary>
    [Microsoft.AspNetCore.Authorization.Authorize]
    [Route("/calendar")]
    [Microsoft.AspNetCore.Authorization.Authorize]
    public class Calendar : ComponentBase
    {
        [Inject]
        IDialogService? DialogService { get; set; }

        [Inject]
        IAuthenticationService? AuthService { get; set; }

        [Inject]
        ISnackbar? Snackbar { get; set; }

        [Inject]
        NavigationManager? Navigation { get; set; }

        [Inject]
        private IStringLocalizer<Calendar> L { get; set; }

        [Inject]
        private ITimeSheetsClient? TimeSheetClient { get; set; }

        [Inject]
        private IClientPreferenceManager? ClientPreferences { get; set; }

        [CascadingParameter]
        private Task<AuthenticationState>? AuthState { get; set; }

        private string? _userId;
        /// <summary>
        /// Starts true so the very first render shows the spinner while OnInitializedAsync is still
        /// awaiting the load.
        /// </summary>
        private bool _loadingTasks = true;
        private DateTime _currentMonth = DateTime.Today;
        private DateTime _selectedDay = DateTime.Today;
        /// <summary>
        /// The 42 dates on screen, including leading and trailing days of neighbouring months; its
        /// first entry also tells LoadDataForMonth whether an answer still belongs to the grid on
        /// screen.
        /// </summary>
        private List<DateTime> _daysOfMonth = new();
        /// <summary>
        /// Every task returned for the current grid's range; it is replaced as a whole on each
        /// successful load and never edited in place.
        /// </summary>
        private List<ContractTaskDto> _thisMonthTasks = new();
        private List<ContractTaskDto> _selectedDayTasks = new();

        /// <summary>
        /// Lays out two columns on medium screens and up, seven twelfths for the month and five for
        /// the tasks, and stacks them at full width on small screens.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudContainer>(0);
            builder.AddComponentParameter(1, "MaxWidth", MaxWidth.Large);
            builder.AddComponentParameter(2, "Class", "pa-md-4 pa-2");
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MudGrid>(0);
                container.AddComponentParameter(1, "Spacing", 4);
                container.AddComponentParameter(2, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(0);
                    grid.AddComponentParameter(1, "xs", 12);
                    grid.AddComponentParameter(2, "md", 7);
                    grid.AddComponentParameter(3, "ChildContent", (RenderFragment)RenderMonthPanel);
                    grid.CloseComponent();

                    grid.OpenComponent<MudItem>(4);
                    grid.AddComponentParameter(5, "xs", 12);
                    grid.AddComponentParameter(6, "md", 5);
                    grid.AddComponentParameter(7, "Style", "padding-bottom: 90px;");
                    grid.AddComponentParameter(8, "ChildContent", (RenderFragment)RenderTasksPanel);
                    grid.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderMonthPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddComponentParameter(1, "Elevation", 3);
            builder.AddComponentParameter(2, "Class", "pa-3");
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenElement(0, "div");
                paper.AddAttribute(1, "class", "d-flex justify-space-between align-center mb-2");

                paper.OpenComponent<MudIconButton>(2);
                paper.AddComponentParameter(3, "Icon", Icons.Material.Filled.ChevronLeft);
                // Creating the callback with this as receiver makes the component rerender after
                // PreviousMonth's task completes, so the new grid and tasks appear.
                paper.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, PreviousMonth));
                paper.AddComponentParameter(5, "aria-label", "previous month");
                paper.CloseComponent();

                paper.OpenComponent<MudText>(6);
                paper.AddComponentParameter(7, "Typo", Typo.h5);
                paper.AddComponentParameter(8, "Class", "text-center");
                paper.AddComponentParameter(9, "ChildContent", Text(_currentMonth.ToString("MMMM yyyy")));
                paper.CloseComponent();

                paper.OpenComponent<MudIconButton>(10);
                paper.AddComponentParameter(11, "Icon", Icons.Material.Filled.ChevronRight);
                paper.AddComponentParameter(12, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NextMonth));
                paper.AddComponentParameter(13, "aria-label", "next month");
                paper.CloseComponent();

                paper.CloseElement();

                paper.OpenElement(14, "div");
                // Seven equal columns make the seven header cells form one row and the 42 day
                // buttons flow into exactly six week rows beneath them.
                paper.AddAttribute(15, "style", "display: grid; grid-template-columns: repeat(7, 1fr); gap: 4px;");

                // Reusing the same sequence numbers on every pass is how Blazor expects loops; the
                // numbers mark a place in the source, not an item.
                foreach (var dayOfWeek in GetDayOfWeekAbbreviations())
                {
                    paper.OpenElement(16, "div");
                    paper.AddAttribute(17, "class", "text-center font-weight-bold");
                    paper.OpenComponent<MudText>(18);
                    paper.AddComponentParameter(19, "Typo", Typo.caption);
                    paper.AddComponentParameter(20, "ChildContent", Text(dayOfWeek));
                    paper.CloseComponent();
                    paper.CloseElement();
                }

                foreach (var day in _daysOfMonth)
                {
                    paper.OpenComponent<MudButton>(21);
                    paper.AddComponentParameter(22, "Variant", Variant.Text);
                    // Each foreach pass has its own day variable, so every button's lambda selects
                    // its own date rather than the last one in the loop.
                    paper.AddComponentParameter(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectDay(day)));
                    // The style is worked out at render time, so selection, today and task shading
                    // follow whatever state the latest render sees.
                    paper.AddComponentParameter(24, "Style", GetDayStyle(day));
                    paper.AddComponentParameter(25, "Class", "pa-0 ma-0");
                    paper.AddComponentParameter(26, "FullWidth", true);
                    paper.AddComponentParameter(27, "ChildContent", (RenderFragment)(button =>
                    {
                        button.OpenComponent<MudText>(0);
                        button.AddComponentParameter(1, "Typo", Typo.body1);
                        // Only the day number is shown, so leading and trailing days from
                        // neighbouring months show their own numbers and rely on GetDayStyle to
                        // look greyed.
                        button.AddComponentParameter(2, "ChildContent", (RenderFragment)(text => text.AddContent(0, day.Day)));
                        button.CloseComponent();
                    }));
                    paper.CloseComponent();
                }

                paper.CloseElement();
            }));
            builder.CloseComponent();
        }

        private void RenderTasksPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddComponentParameter(1, "Elevation", 3);
            builder.AddComponentParameter(2, "Class", "pa-3");
            builder.AddComponentParameter(3, "Style", "height:100%;");
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudText>(0);
                paper.AddComponentParameter(1, "Typo", Typo.h6);
                paper.AddComponentParameter(2, "Class", "mb-3");
                paper.AddComponentParameter(3, "ChildContent", (RenderFragment)(title =>
                {
                    title.AddContent(0, "Tasks for ");
                    title.AddContent(1, _selectedDay.ToString("dd MMMM, yyyy"));
                }));
                paper.CloseComponent();

                // Loading is checked first, so tasks from a previous selection are hidden behind
                // the spinner while a new month loads; after that, cards or an empty-day notice
                // are shown.
                if (_loadingTasks)
                {
                    paper.OpenComponent<MudStack>(4);
                    paper.AddComponentParameter(5, "Justify", Justify.Center);
                    paper.AddComponentParameter(6, "AlignItems", AlignItems.Center);
                    paper.AddComponentParameter(7, "Style", "height: 200px;");
                    paper.AddComponentParameter(8, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudProgressCircular>(0);
                        stack.AddComponentParameter(1, "Indeterminate", true);
                        stack.CloseComponent();
                    }));
                    paper.CloseComponent();
                }
                else if (_selectedDayTasks.Any())
                {
                    paper.OpenComponent<MudStack>(9);
                    paper.AddComponentParameter(10, "Spacing", 2);
                    paper.AddComponentParameter(11, "ChildContent", (RenderFragment)(stack =>
                    {
                        foreach (var item in _selectedDayTasks)
                        {
                            // Each card writes into the same stack builder, restarting its own
                            // sequence numbers for every item as loop content may.
                            RenderTaskCard(stack, item);
                        }
                    }));
                    paper.CloseComponent();
                }
                else
                {
                    paper.OpenComponent<MudAlert>(12);
                    paper.AddComponentParameter(13, "Severity", Severity.Info);
                    paper.AddComponentParameter(14, "Variant", Variant.Outlined);
                    paper.AddComponentParameter(15, "ChildContent", Text("No tasks assigned for this day."));
                    paper.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        private void RenderTaskCard(RenderTreeBuilder builder, ContractTaskDto item)
        {
            builder.OpenComponent<MudCard>(0);
            // The task's CalendarColor is placed into the CSS as it stands, giving each card a
            // coloured left edge.
            builder.AddComponentParameter(1, "Style", $"border-left: 5px solid {item.CalendarColor};");
            builder.AddComponentParameter(2, "Elevation", 2);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(0);
                card.AddComponentParameter(1, "CardHeaderContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(0);
                    header.AddComponentParameter(1, "Typo", Typo.subtitle1);
                    // Service tasks are titled by their service; every other task type is titled
                    // by its staff type.
                    header.AddComponentParameter(2, "ChildContent", Text(item.TaskType == ContractTaskType.Service ? item.ServiceTitle : item.StaffTypeTitle));
                    header.CloseComponent();

                    header.OpenComponent<MudText>(3);
                    header.AddComponentParameter(4, "Typo", Typo.caption);
                    header.AddComponentParameter(5, "ChildContent", Text(item.SiteTitle));
                    header.CloseComponent();
                }));
                card.AddComponentParameter(2, "CardHeaderActions", (RenderFragment)(actions => RenderTaskMenu(actions, item)));
                card.CloseComponent();

                card.OpenComponent<MudCardContent>(3);
                card.AddComponentParameter(4, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudStack>(0);
                    content.AddComponentParameter(1, "Row", true);
                    content.AddComponentParameter(2, "Justify", Justify.SpaceBetween);
                    content.AddComponentParameter(3, "ChildContent", (RenderFragment)(row =>
                    {
                        // The escaped colon makes the format print hours and minutes separated by
                        // a colon, such as 09:30 - 17:00.
                        RenderIconText(row, Icons.Material.Filled.AccessTime, $"{item.StartTime:hh\\:mm} - {item.EndTime:hh\\:mm}");
                        RenderIconText(row, Icons.Material.Filled.LocationOn, item.SiteLocation);
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderTaskMenu(RenderTreeBuilder builder, ContractTaskDto item)
        {
            builder.OpenComponent<MudMenu>(0);
            builder.AddComponentParameter(1, "Icon", Icons.Material.Filled.MoreVert);
            builder.AddComponentParameter(2, "AnchorOrigin", Origin.BottomRight);
            builder.AddComponentParameter(3, "TransformOrigin", Origin.TopRight);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(menu =>
            {
                menu.OpenComponent<MudMenuItem>(0);
                menu.AddComponentParameter(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewJob(item)));
                menu.AddComponentParameter(2, "ChildContent", Text("View Task"));
                menu.CloseComponent();

                menu.OpenComponent<MudMenuItem>(3);
                menu.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewSite(item)));
                menu.AddComponentParameter(5, "ChildContent", Text("View Site"));
                menu.CloseComponent();

                // Only pending service tasks get a Submit Job entry; all other tasks show just the
                // two view entries.
                if (item.TaskType == ContractTaskType.Service && item.Status == ContractTaskStatus.Pending)
                {
                    menu.OpenComponent<MudMenuItem>(6);
                    menu.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SubmitJob(item)));
                    menu.AddComponentParameter(8, "ChildContent", Text("Submit Job"));
                    menu.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Puts a small icon before the text on one line; a null text renders the icon alone.
        /// </summary>
        private static void RenderIconText(RenderTreeBuilder builder, string icon, string? text)
        {
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Typo", Typo.body2);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment)(line =>
            {
                line.OpenComponent<MudIcon>(0);
                line.AddComponentParameter(1, "Icon", icon);
                line.AddComponentParameter(2, "Size", MudBlazor.Size.Small);
                line.AddComponentParameter(3, "Class", "mr-1");
                line.CloseComponent();
                line.AddContent(4, text);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps a plain string as a RenderFragment so it can be passed to ChildContent parameters;
        /// the value is captured when the fragment is built.
        /// </summary>
        private static RenderFragment Text(string? value)
        {
            return fragment => fragment.AddContent(0, value);
        }

        protected override async Task OnInitializedAsync()
        {
            // Waits for the cascading authentication state; an unauthenticated user gets no grid
            // and no load.
            var state = await AuthState!;
            if (state.User.Identity?.IsAuthenticated == true)
            {
                // The id must parse as a Guid later, or LoadDataForMonth stops without asking the
                // server.
                _userId = state.User.GetUserId()!;
                BuildCalendar();
                await LoadDataForMonth();
            }
        }

        private void BuildCalendar()
        {
            _daysOfMonth.Clear();
            // Only the year and month of _currentMonth are used, so its day part does not matter
            // here.
            var firstDayOfMonth = new DateTime(_currentMonth.Year, _currentMonth.Month, 1);
            
            // Adjust for first day of week (usually Sunday or Monday)
            var firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            // Steps back to the column the month's first day falls in. With Monday first (1) and a
            // month starting Thursday (4), the offset is -3, so the grid opens on the Monday
            // before. With Monday first and a month starting Sunday (0), the offset is 1, which
            // becomes -6.
            int offset = (int)firstDayOfWeek - (int)firstDayOfMonth.DayOfWeek;
            if (offset > 0) offset -= 7;
            
            var startingDay = firstDayOfMonth.AddDays(offset);

            // Build a 6-week grid (42 days)
            for (int i = 0; i < 42; i++)
            {
                // Forty-two cells always cover a month: at most six leading days plus 31 days is
                // 37.
                _daysOfMonth.Add(startingDay.AddDays(i));
            }
        }

        private async Task LoadDataForMonth()
        {
            // The flag is set and a render requested before the await, so the spinner shows while
            // the request runs.
            _loadingTasks = true;
            StateHasChanged();

            // Returning here skips the finally block; the rerender comes from the caller's
            // lifecycle or event callback.
            if (string.IsNullOrEmpty(_userId) || !Guid.TryParse(_userId, out var userIdGuid))
            {
                _loadingTasks = false;
                return;
            }

            // The range spans the whole grid, so tasks on the greyed days of neighbouring months
            // are fetched too and can be selected.
            var startDate = _daysOfMonth.First();
            var endDate = _daysOfMonth.Last();

            try
            {
                var request = new GetUserTimesheetOverviewRequest
                {
                    UserId = userIdGuid,
                    StartDate = startDate,
                    EndDate = endDate
                };

                var result = await TimeSheetClient!.GetOverviewAsync(request);

                // A null result also leaves the previous month's tasks in place rather than
                // clearing them, and so does the answer for a grid the user has since left.
                if (result is not null && startDate == _daysOfMonth.First())
                {   
                    // A fresh list replaces the month's tasks, so a null Jobs value leaves the
                    // month with no tasks rather than keeping old ones.
                    var allJobs = new List<ContractTaskDto>();

                    // Add jobs from the timesheet overview.
                    if (result.Jobs is not null)
                    {
                        allJobs.AddRange(result.Jobs);
                    }

                    _thisMonthTasks = allJobs;
                    // Recomputes the selected day's list from the new month data, because the
                    // selection was moved before the load began.
                    UpdateSelectedDayTasks();
                }
            }
            catch (Exception ex)
            {
                // On failure the old tasks stay in place and the message text from the exception
                // is shown; if no snackbar is injected, nothing is shown.
                Snackbar?.Add($"Error loading data: {ex.Message}", Severity.Error);
            }
            finally
            {
                // Only the load for the grid on screen clears the spinner.
                if (startDate == _daysOfMonth.First()) _loadingTasks = false;
                // Rerenders in every case, including for an answer that arrived after the user
                // moved on.
                StateHasChanged();
            }
        }

        private async Task PreviousMonth()
        {
            // AddMonths clamps the day when the target month is shorter, so keeping today's day
            // number in _currentMonth is harmless.
            _currentMonth = _currentMonth.AddMonths(-1);
            // Selection moves to the first of the new month, and the grid is rebuilt before
            // loading because the load reads its bounds.
            _selectedDay = new DateTime(_currentMonth.Year, _currentMonth.Month, 1);
            BuildCalendar();
            await LoadDataForMonth();
        }

        private async Task NextMonth()
        {
            _currentMonth = _currentMonth.AddMonths(1);
            _selectedDay = new DateTime(_currentMonth.Year, _currentMonth.Month, 1);
            BuildCalendar();
            await LoadDataForMonth();
        }

        /// <summary>
        /// Picking a day from a neighbouring month keeps the current month; its tasks are found
        /// because the load covers the whole grid.
        /// </summary>
        private void SelectDay(DateTime day)
        {
            _selectedDay = day;
            UpdateSelectedDayTasks();
        }

        private void UpdateSelectedDayTasks()
        {
            // Matches on the calendar date alone, ignoring time of day, and sorts the day's tasks
            // by start time.
            _selectedDayTasks = _thisMonthTasks
                .Where(x => x.Date.Date == _selectedDay.Date)
                .OrderBy(j => j.StartTime)
                .ToList();
            // Needed because this also runs from LoadDataForMonth after an await, outside an event
            // callback.
            StateHasChanged();
        }

        private bool HasTasks(DateTime d)
        {
            // Scans the whole month's task list for each of the 42 cells on every render.
            return _thisMonthTasks.Any(c => c.Date.Date == d.Date);
        }

        private string GetDayStyle(DateTime day)
        {
            bool isCurrentMonth = day.Month == _currentMonth.Month;
            bool isSelected = day.Date == _selectedDay.Date;
            bool isToday = day.Date == DateTime.Today;
            bool hasTasks = HasTasks(day);

            string baseStyle = "height: 50px; border-radius: 4px; transition: all 0.2s; font-size: 0.8rem; text-transform: none; min-width: 0;";
            
            // Selection outranks today: the selected day gets the filled primary background, today
            // otherwise gets a primary border, and other days get a transparent border so every
            // cell keeps the same size.
            if (isSelected)
            {
                baseStyle += "background-color: var(--mud-palette-primary) !important; color: white;";
            }
            else if (isToday)
            {
                baseStyle += "border: 1px solid var(--mud-palette-primary);";
            }
            else
            {
                baseStyle += "border: 1px solid transparent;";
            }

            // Days outside the current month are greyed; days in the month with tasks are shaded
            // unless selected, where the primary fill already shows.
            if (!isCurrentMonth)
            {
                baseStyle += "color: var(--mud-palette-text-disabled);";
            }
            else if (hasTasks && !isSelected)
            {
                baseStyle += "background: var(--mud-palette-action-disabled-background);";
            }

            return baseStyle;
        }

        private string[] GetDayOfWeekAbbreviations()
        {
            var culture = CultureInfo.CurrentCulture;
            var firstDay = culture.DateTimeFormat.FirstDayOfWeek;
            var dayNames = culture.DateTimeFormat.AbbreviatedDayNames;
            
            // Rotates the culture's names to start at its first day of week, matching
            // BuildCalendar's columns. With Monday first (1), indices run 1 to 6 and then 0, so
            // Sunday comes last.
            return Enumerable.Range(0, 7)
                .Select(i => dayNames[((int)firstDay + i) % 7])
                .ToArray();
        }

        /// <summary>
        /// Opens the task's page by its Id; a null task does nothing.
        /// </summary>
        private void ViewJob(ContractTaskDto? job)
        {
            if (job is not null) 
            {
                Navigation!.NavigateTo($"/task/{job.Id}");
            }
        }

        /// <summary>
        /// Opens the page of the task's site by SiteId.
        /// </summary>
        private void ViewSite(ContractTaskDto? job)
        {
            if (job is not null)
            {
                Navigation!.NavigateTo($"/site/{job.SiteId}");
            }
        }

        /// <summary>
        /// Opens the job completion page for the task, reached only from the pending service entry
        /// in the menu.
        /// </summary>
        private void SubmitJob(ContractTaskDto? job)
        {
            if (job is not null) 
            {
                Navigation!.NavigateTo($"/complete-job/{job.Id}");
            }
        }
    }
}
