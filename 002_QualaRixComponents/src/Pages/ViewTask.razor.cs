/*
 * Shows one contract task, addressed by the route id, as a hand-built Blazor render tree.
 * OnInitializedAsync parses the id and fetches the task. If the task has a SiteId, it also fetches
 * the site, stores both in _task and _site, and clears _loading. BuildRenderTree picks one of
 * three views from that state: a spinner while loading, an error alert when no task was obtained,
 * or the details. The details pass through RenderTaskDetails, RenderTaskCard and RenderTaskContent
 * down to the instruction and image helpers. The site's coordinates gate the embedded map and the
 * map button, and a pending job gets a button that leads to the completion page.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components.Pages
{
    /// <summary>
    /// Only authorized users reach the page, and the {id} route segment arrives as raw text in the
    /// id parameter, to be parsed during initialization.
    /// </summary>
    [Authorize]
    [Authorize]
    [Route("/task/{id}")]
    public class ViewTask : ComponentBase
    {
        /// <summary>
        /// SVG path markup passed as icon values to MudIcon, MudButton and MudListItem; as
        /// constants, every render reuses the same strings.
        /// </summary>
        private const string LocationIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C8.13 2 5 5.13 5 9c0 5.25 7 13 7 13s7-7.75 7-13c0-3.87-3.13-7-7-7zm0 9.5c-1.38 0-2.5-1.12-2.5-2.5s1.12-2.5 2.5-2.5 2.5 1.12 2.5 2.5-1.12 2.5-2.5 2.5z\"/>";
        private const string MapIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20.5 3l-.16.03L15 5.1 9 3 3.36 4.9c-.21.07-.36.25-.36.48V20.5c0 .28.22.5.5.5l.16-.03L9 18.9l6 2.1 5.64-1.9c.21-.07.36-.25.36-.48V3.5c0-.28-.22-.5-.5-.5zM15 19l-6-2.11V5l6 2.11V19z\"/>";
        private const string CheckedIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 3H5c-1.11 0-2 .9-2 2v14c0 1.1.89 2 2 2h14c1.11 0 2-.9 2-2V5c0-1.1-.89-2-2-2zm-9 14l-5-5 1.41-1.41L10 14.17l7.59-7.59L19 8l-9 9z\"/>";
        private const string UncheckedIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 5v14H5V5h14m0-2H5c-1.1 0-2 .9-2 2v14c0 1.1.9 2 2 2h14c1.1 0 2-.9 2-2V5c0-1.1-.9-2-2-2z\"/>";

        /// <summary>
        /// Kept as a string because the route has no constraint, so any segment matches and a
        /// malformed value reaches OnInitializedAsync, which reports it as an invalid id.
        /// </summary>
        [Parameter]
        public string? id { get; set; }
        /// <summary>
        /// Starts true so the first render, which happens while OnInitializedAsync is still
        /// awaiting, shows the spinner; every exit path of initialization sets it to false.
        /// </summary>
        private bool _loading = true;
        
        [Inject] private IStringLocalizer<ViewTask> L { get; set; } = default!;
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private NavigationManager NavigationManager { get; set; } = default!;
        [Inject] private ISitesClient SitesClient { get; set; } = default!;
        [Inject] private IContractTasksClient ContractTasksClient { get; set; } = default!;
        [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;

        /// <summary>
        /// Both stay null until loaded. A null _task after loading means not found, failed or
        /// unparsable, while a null _site or missing coordinates only hide the map features.
        /// </summary>
        private ContractTaskDto? _task;
        private SiteDto? _site;

        /// <summary>
        /// Each Open and Add call carries a fixed sequence number that Blazor uses to match frames
        /// between renders, so the numbers must stay constant for each source position and not be
        /// computed. The early returns make the three states mutually exclusive.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (_loading)
            {
                builder.OpenComponent<MudContainer>(0);
                builder.AddComponentParameter(1, "MaxWidth", MaxWidth.Large);
                builder.AddComponentParameter(2, "Class", "mt-4");
                builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudProgressCircular>(4);
                    content.AddComponentParameter(5, "Indeterminate", true);
                    content.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            // Reached when GetAsync returned null, when loading threw before _task was assigned,
            // or when the id could not be parsed.
            if (_task == null)
            {
                builder.OpenComponent<MudContainer>(6);
                builder.AddComponentParameter(7, "MaxWidth", MaxWidth.Large);
                builder.AddComponentParameter(8, "Class", "mt-4");
                builder.AddAttribute(9, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudAlert>(10);
                    content.AddComponentParameter(11, "Severity", Severity.Error);
                    content.AddAttribute(12, "ChildContent", (RenderFragment)(alert => alert.AddContent(13, L["Task not found."].Value)));
                    content.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<MudContainer>(14);
            builder.AddComponentParameter(15, "MaxWidth", MaxWidth.Large);
            builder.AddComponentParameter(16, "Class", "pa-md-4 pa-2");
            // Passing the method group as a RenderFragment defers building the details until the
            // container renders its child content.
            builder.AddAttribute(17, "ChildContent", (RenderFragment)RenderTaskDetails);
            builder.CloseComponent();
        }

        private void RenderTaskDetails(RenderTreeBuilder builder)
        {
            // Both coordinates must be present, and the null-conditional access also covers a null
            // _site, so a task without a site renders no map.
            if (_site?.Latitude != null && _site?.Longitude != null)
            {
                builder.OpenComponent<MudPaper>(18);
                builder.AddComponentParameter(19, "Elevation", 3);
                builder.AddComponentParameter(20, "Style", "height: 250px; width: 100%;");
                builder.AddComponentParameter(21, "Class", "mb-4");
                builder.AddAttribute(22, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenElement(23, "iframe");
                    // Invariant formatting keeps a dot as the decimal separator whatever the UI
                    // culture, so coordinates such as 51.5 and -0.12 are not written as 51,5 and
                    // -0,12, which would break the query.
                    paper.AddAttribute(24, "src", FormattableString.Invariant($"https://maps.google.com/maps?q={_site.Latitude},{_site.Longitude}&t=k&z=18&ie=UTF8&iwloc=&output=embed"));
                    paper.AddAttribute(25, "style", "border:0; width:100%; height:100%;");
                    paper.AddAttribute(26, "allowfullscreen");
                    paper.AddAttribute(27, "loading", "lazy");
                    paper.CloseElement();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<MudCard>(28);
            builder.AddComponentParameter(29, "Elevation", 3);
            builder.AddAttribute(30, "ChildContent", (RenderFragment)RenderTaskCard);
            builder.CloseComponent();
        }

        private void RenderTaskCard(RenderTreeBuilder builder)
        {
            // The null-forgiving operator relies on BuildRenderTree having returned early when
            // _task is null; this fragment is only reached from the details branch.
            var task = _task!;

            builder.OpenComponent<MudCardHeader>(31);
            builder.AddAttribute(32, "CardHeaderContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudText>(33);
                header.AddComponentParameter(34, "Typo", Typo.h5);
                // Service tasks are titled by their service; every other task type is titled by
                // its staff type.
                header.AddAttribute(35, "ChildContent", (RenderFragment)(text => text.AddContent(36, task.TaskType == ContractTaskType.Service ? task.ServiceTitle : task.StaffTypeTitle)));
                header.CloseComponent();

                header.OpenComponent<MudText>(38);
                header.AddComponentParameter(39, "Typo", Typo.body1);
                header.AddAttribute(40, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenComponent<MudIcon>(41);
                    text.AddComponentParameter(42, "Icon", LocationIcon);
                    text.AddComponentParameter(43, "Size", Size.Small);
                    text.CloseComponent();
                    text.AddContent(44, " ");
                    text.AddContent(45, task.SiteTitle);
                    text.AddContent(46, " at ");
                    text.AddContent(47, task.SiteLocation);
                }));
                header.CloseComponent();
            }));
            builder.AddAttribute(48, "CardHeaderActions", (RenderFragment)(actions =>
            {
                // Like the map panel, the button needs the site's coordinates.
                if (_site?.Latitude == null || _site?.Longitude == null) return;
                actions.OpenComponent<MudButton>(49);
                actions.AddComponentParameter(50, "Variant", Variant.Filled);
                actions.AddComponentParameter(51, "Color", Color.Primary);
                actions.AddComponentParameter(52, "StartIcon", MapIcon);
                // Uses the same invariant formatting as the iframe, but links out in a new tab
                // instead of embedding.
                actions.AddComponentParameter(53, "Href", FormattableString.Invariant($"https://www.google.com/maps?q={_site?.Latitude},{_site?.Longitude}"));
                actions.AddComponentParameter(54, "Target", "_blank");
                actions.AddAttribute(55, "ChildContent", (RenderFragment)(button => button.AddContent(56, "View on Map")));
                actions.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudCardContent>(58);
            builder.AddAttribute(59, "ChildContent", (RenderFragment)RenderTaskContent);
            builder.CloseComponent();

            // Only a job that is still pending offers completion; completed jobs and service tasks
            // get no action bar.
            if (task.Status == ContractTaskStatus.Pending && task.TaskType == ContractTaskType.Job)
            {
                builder.OpenComponent<MudCardActions>(180);
                builder.AddAttribute(181, "ChildContent", (RenderFragment)(actions =>
                {
                    actions.OpenComponent<MudButton>(182);
                    actions.AddComponentParameter(183, "Variant", Variant.Filled);
                    actions.AddComponentParameter(184, "Color", Color.Success);
                    actions.AddComponentParameter(185, "FullWidth", true);
                    // Binding the handler with this as receiver ties the callback to this
                    // component, so Blazor routes the click to NavigateToCompleteJob.
                    actions.AddComponentParameter(186, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, NavigateToCompleteJob));
                    actions.AddAttribute(187, "ChildContent", (RenderFragment)(button => button.AddContent(188, "Complete Job")));
                    actions.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }

        private void RenderTaskContent(RenderTreeBuilder builder)
        {
            var task = _task!;

            builder.OpenComponent<MudGrid>(60);
            builder.AddComponentParameter(61, "Spacing", 3);
            builder.AddComponentParameter(62, "Class", "my-2");
            builder.AddAttribute(63, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(64);
                grid.AddComponentParameter(65, "xs", 4);
                grid.AddAttribute(66, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudText>(67);
                    item.AddComponentParameter(68, "Typo", Typo.caption);
                    item.AddAttribute(69, "ChildContent", (RenderFragment)(text => text.AddContent(70, "Date")));
                    item.CloseComponent();
                    item.OpenComponent<MudText>(72);
                    item.AddAttribute(73, "ChildContent", (RenderFragment)(text =>
                    {
                        text.OpenElement(74, "strong");
                        text.AddContent(75, task.Date.ToShortDateString());
                        text.CloseElement();
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(77);
                grid.AddComponentParameter(78, "xs", 4);
                grid.AddAttribute(79, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudText>(80);
                    item.AddComponentParameter(81, "Typo", Typo.caption);
                    item.AddAttribute(82, "ChildContent", (RenderFragment)(text => text.AddContent(83, "Time")));
                    item.CloseComponent();
                    item.OpenComponent<MudText>(85);
                    item.AddAttribute(86, "ChildContent", (RenderFragment)(text =>
                    {
                        text.OpenElement(87, "strong");
                        // A missing start or end time renders as empty text beside the dash, so a
                        // task with only an end time shows " - " followed by that time.
                        text.AddContent(88, task.StartTime?.ToString(@"hh\:mm"));
                        text.AddContent(89, " - ");
                        text.AddContent(90, task.EndTime?.ToString(@"hh\:mm"));
                        text.CloseElement();
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(92);
                grid.AddComponentParameter(93, "xs", 4);
                grid.AddAttribute(94, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudText>(95);
                    item.AddComponentParameter(96, "Typo", Typo.caption);
                    item.AddAttribute(97, "ChildContent", (RenderFragment)(text => text.AddContent(98, "Status")));
                    item.CloseComponent();
                    item.OpenComponent<MudChip<string>>(100);
                    // The chip colour comes from GetStatusColor, and the label is the enum member
                    // name exactly as declared.
                    item.AddComponentParameter(101, "Color", (Color?)GetStatusColor(task.Status));
                    item.AddAttribute(102, "ChildContent", (RenderFragment)(chip => chip.AddContent(103, task.Status.ToString())));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();

            // Null and empty instruction lists both skip the heading, so no empty section appears.
            if (task.Instructions != null && task.Instructions.Any())
            {
                builder.OpenComponent<MudText>(104);
                builder.AddComponentParameter(105, "Typo", Typo.h6);
                builder.AddComponentParameter(106, "Class", "mt-4");
                builder.AddAttribute(107, "ChildContent", (RenderFragment)(text => text.AddContent(108, "Instructions")));
                builder.CloseComponent();

                builder.OpenComponent<MudList<string>>(110);
                builder.AddAttribute(111, "ChildContent", (RenderFragment)(list =>
                {
                    // Instructions appear in the order the DTO lists them, each with an icon and
                    // colour chosen by its Completed flag.
                    foreach (var instruction in task.Instructions)
                    {
                        list.OpenComponent<MudListItem<string>>(112);
                        list.AddComponentParameter(113, "Icon", instruction.Completed ? CheckedIcon : UncheckedIcon);
                        list.AddComponentParameter(114, "IconColor", instruction.Completed ? Color.Success : Color.Default);
                        // The lambda captures the foreach variable, which C# makes fresh on each
                        // iteration, so each list item renders its own instruction.
                        list.AddAttribute(115, "ChildContent", (RenderFragment)(listItem => RenderInstruction(listItem, instruction)));
                        list.CloseComponent();
                    }
                }));
                builder.CloseComponent();
            }

            // Notes that are null, empty or only whitespace count as absent.
            if (!string.IsNullOrWhiteSpace(task.CompletionNotes))
            {
                builder.OpenComponent<MudText>(133);
                builder.AddComponentParameter(134, "Typo", Typo.h6);
                builder.AddComponentParameter(135, "Class", "mt-4");
                builder.AddAttribute(136, "ChildContent", (RenderFragment)(text => text.AddContent(137, "Notes")));
                builder.CloseComponent();

                builder.OpenComponent<MudText>(139);
                builder.AddAttribute(140, "ChildContent", (RenderFragment)(text => text.AddContent(141, task.CompletionNotes)));
                builder.CloseComponent();
            }

            if (task.Images != null)
            {
                // Each image lands in exactly one of the two lists by its IsBeforeImage flag. An
                // empty list skips its section entirely, so a task with only after images shows
                // just that heading.
                var beforeImages = task.Images.Where(i => i.IsBeforeImage).ToList();
                var afterImages = task.Images.Where(i => !i.IsBeforeImage).ToList();

                if (beforeImages.Any())
                {
                    // The region sequence numbers 142 and 161 differ so the diff can tell the two
                    // sections apart when only one of them is present.
                    RenderImageSection(builder, 142, "Before Images", beforeImages);
                }

                if (afterImages.Any())
                {
                    RenderImageSection(builder, 161, "After Images", afterImages);
                }
            }
        }

        /// <summary>
        /// Reads only its argument. The caller has already opened the list item, and this fills it
        /// with title, description and, for completed instructions, a completer line.
        /// </summary>
        private static void RenderInstruction(RenderTreeBuilder builder, ContractTaskInstructionDto instruction)
        {
            builder.OpenElement(116, "div");

            builder.OpenComponent<MudText>(117);
            builder.AddAttribute(118, "ChildContent", (RenderFragment)(text => text.AddContent(119, instruction.Title)));
            builder.CloseComponent();

            builder.OpenComponent<MudText>(121);
            builder.AddComponentParameter(122, "Typo", Typo.caption);
            builder.AddAttribute(123, "ChildContent", (RenderFragment)(text => text.AddContent(124, instruction.Description)));
            builder.CloseComponent();

            if (instruction.Completed)
            {
                builder.OpenComponent<MudText>(125);
                builder.AddComponentParameter(126, "Typo", Typo.caption);
                builder.AddComponentParameter(127, "Class", "font-italic");
                builder.AddAttribute(128, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(129, "Completed by ");
                    text.AddContent(130, instruction.CompletedByName);
                    text.AddContent(131, " on ");
                    // Uses the current culture's general short date and time pattern; a null date
                    // leaves the line ending in " on ".
                    text.AddContent(132, instruction.CompletionDate?.ToString("g"));
                }));
                builder.CloseComponent();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// OpenRegion gives the helper its own sequence-number space, so its inner numbers 0 to 17
        /// cannot collide with the caller's, and the helper can run twice under different outer
        /// numbers.
        /// </summary>
        private static void RenderImageSection(RenderTreeBuilder builder, int sequence, string title, List<ContractTaskImageDto> images)
        {
            builder.OpenRegion(sequence);

            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Typo", Typo.h6);
            builder.AddComponentParameter(2, "Class", "mt-4 mb-2");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(4, title)));
            builder.CloseComponent();

            builder.OpenComponent<MudGrid>(5);
            builder.AddComponentParameter(6, "Spacing", 2);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(grid =>
            {
                // Each image becomes a card in MudGrid's twelve-column layout: two per row on
                // extra-small screens, three on small, and four from medium up.
                foreach (var img in images)
                {
                    grid.OpenComponent<MudItem>(8);
                    grid.AddComponentParameter(9, "xs", 6);
                    grid.AddComponentParameter(10, "sm", 4);
                    grid.AddComponentParameter(11, "md", 3);
                    grid.AddAttribute(12, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudCard>(13);
                        item.AddAttribute(14, "ChildContent", (RenderFragment)(card =>
                        {
                            card.OpenComponent<MudCardMedia>(15);
                            card.AddComponentParameter(16, "Image", img.Url);
                            card.AddComponentParameter(17, "Height", 150);
                            card.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                }
            }));
            builder.CloseComponent();

            builder.CloseRegion();
        }

        /// <summary>
        /// Runs once before the page is first shown. The await yields, so the spinner renders
        /// meanwhile, and when this method completes Blazor renders again with the loaded state.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
             if (Guid.TryParse(id, out var taskId)) {
                 try {
                     // A null result leaves _task null, which skips the site lookup and leads to
                     // the not-found alert.
                     _task = await ContractTasksClient.GetAsync(taskId);
                     
                     // Load Site Location if available
                     if (_task?.SiteId != null) {
                         // If this second call throws, _task is already set, so the catch shows an
                         // error snackbar but the page still renders the task, without map
                         // features.
                         _site = await SitesClient.GetAsync(_task.SiteId.Value);
                     }
                 } catch (Exception ex) {
                     Snackbar.Add($"Error loading task: {ex.Message}", Severity.Error);
                 } finally {
                     // The finally block clears the spinner on success and failure alike.
                     _loading = false;
                 }
             } else {
                 // An unparsable id, such as "abc", never calls the API; with _task still null,
                 // the page shows the not-found alert after the snackbar.
                 Snackbar.Add("Invalid Task ID.", Severity.Error);
                 _loading = false;
             }
        }

        private void NavigateToCompleteJob()
        {
            // Builds the completion route from the loaded task's Id; the only button wired to this
            // method exists when _task is a pending job.
            NavigationManager.NavigateTo($"/complete-job/{_task.Id}");
        }

        /// <summary>
        /// Pending maps to Warning and Completed to Success; any other status falls through to
        /// Default.
        /// </summary>
        private Color GetStatusColor(ContractTaskStatus status) => status switch
        {
            ContractTaskStatus.Pending => Color.Warning,
            ContractTaskStatus.Completed => Color.Success,
            _ => Color.Default
        };
    }
}
