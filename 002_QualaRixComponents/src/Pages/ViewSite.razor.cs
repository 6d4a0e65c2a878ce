/*
 * A routed page that loads one site by the GUID in its URL and renders a spinner, a not-found
 * alert, or a details card. OnInitializedAsync fetches the site through SitesClient and sets the
 * two fields _site and _loading. BuildRenderTree reads those fields on each render to choose among
 * the three views. The card shows the title and location, and adds an embedded map and an external
 * map button only when coordinates exist. The markup is built by hand with RenderTreeBuilder, and
 * each call site uses a fixed sequence number so the renderer can match frames between renders.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;

namespace QualaRix.Components.Pages;

/// <summary>
/// The route segment has no type constraint, so a malformed id still reaches this page and is
/// reported there instead of failing to match a route.
/// </summary>
[Authorize]
[Route("/site/{id}")]
[Authorize]
public class ViewSite : ComponentBase
{
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private IStringLocalizer<ViewSite> L { get; set; } = default!;
    [Inject] private ISitesClient SitesClient { get; set; } = default!;
    [Inject] private CalnoTra.Client.Infrastructure.Preferences.IClientPreferenceManager ClientPreferences { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    /// <summary>
    /// Bound from the {id} route segment as raw text and parsed into a Guid in OnInitializedAsync.
    /// </summary>
    [Parameter] public string id { get; set; } = default!;

    /// <summary>
    /// Null both before the fetch finishes and after a failed fetch or invalid id, so
    /// BuildRenderTree checks _loading first to tell these cases apart.
    /// </summary>
    private SiteDto? _site;
    /// <summary>
    /// Starts true so the render that happens before the awaited fetch completes shows the spinner
    /// instead of the not-found alert.
    /// </summary>
    private bool _loading = true;

    protected override async Task OnInitializedAsync()
    {
        // For example, an id of "abc" fails to parse, so no server call is made; the snackbar
        // reports it and the page falls through to the not-found alert.
        if (Guid.TryParse(id, out Guid siteId))
        {
            try
            {
                _site = await SitesClient.GetAsync(siteId);
            }
            catch (Exception ex)
            {
                // _site stays null here, so once _loading is cleared the page shows the not-found
                // alert under this message.
                Snackbar.Add($"Error loading site: {ex.Message}", Severity.Error);
            }
            finally
            {
                // Runs whether the fetch succeeds or throws, so the spinner is always replaced by
                // either the card or the alert.
                _loading = false;
            }
        }
        else
        {
            Snackbar.Add("Invalid Site ID.", Severity.Error);
            _loading = false;
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Each branch below returns after closing its container, so exactly one of the three views
        // is emitted per render.
        if (_loading)
        {
            builder.OpenComponent<MudContainer>(0);
            builder.AddComponentParameter(1, "MaxWidth", MaxWidth.Large);
            builder.AddComponentParameter(2, "Class", "mt-4");
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudProgressCircular>(4);
                content.AddComponentParameter(5, "Indeterminate", true);
                content.CloseComponent();
            }));
            builder.CloseComponent();
            return;
        }

        // Reached when the id was invalid, the fetch threw, or the client returned null.
        if (_site == null)
        {
            builder.OpenComponent<MudContainer>(6);
            builder.AddComponentParameter(7, "MaxWidth", MaxWidth.Large);
            builder.AddComponentParameter(8, "Class", "mt-4");
            builder.AddComponentParameter(9, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudAlert>(10);
                content.AddComponentParameter(11, "Severity", Severity.Error);
                content.AddComponentParameter(12, "ChildContent", (RenderFragment)(alert =>
                {
                    // The text is looked up through the localizer; if no resource matches,
                    // IStringLocalizer returns the key itself, so the English text still appears.
                    alert.AddContent(13, L["Site not found."].Value);
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudContainer>(14);
        builder.AddComponentParameter(15, "MaxWidth", MaxWidth.Large);
        builder.AddComponentParameter(16, "Class", "pa-md-4 pa-2");
        builder.AddComponentParameter(17, "ChildContent", (RenderFragment)(content =>
        {
            // Both coordinates must be present; a site with only one of them gets no map panel.
            if (_site.Latitude.HasValue && _site.Longitude.HasValue)
            {
                content.OpenComponent<MudPaper>(18);
                content.AddComponentParameter(19, "Elevation", 3);
                content.AddComponentParameter(20, "Style", "height: 250px; width: 100%;");
                content.AddComponentParameter(21, "Class", "mb-4");
                content.AddComponentParameter(22, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenElement(23, "iframe");
                    // FormattableString.Invariant keeps a point as the decimal separator in every
                    // UI culture, so a latitude of 52.5 is written as "52.5" and never as "52,5",
                    // which would clash with the comma that separates the two coordinates.
                    paper.AddAttribute(24, "src", FormattableString.Invariant($"https://maps.google.com/maps?q={_site.Latitude},{_site.Longitude}&t=k&z=18&ie=UTF8&iwloc=&output=embed"));
                    paper.AddAttribute(25, "style", "border:0; width:100%; height:100%;");
                    // This overload adds a valueless attribute, which the browser treats as true.
                    paper.AddAttribute(26, "allowfullscreen");
                    paper.AddAttribute(27, "loading", "lazy");
                    paper.CloseElement();
                }));
                content.CloseComponent();
            }

            content.OpenComponent<MudCard>(28);
            content.AddComponentParameter(29, "Elevation", 3);
            content.AddComponentParameter(30, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(31);
                card.AddComponentParameter(32, "CardHeaderContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(33);
                    header.AddComponentParameter(34, "Typo", Typo.h5);
                    header.AddComponentParameter(35, "ChildContent", (RenderFragment)(title =>
                    {
                        title.AddContent(36, _site.Title);
                    }));
                    header.CloseComponent();

                    header.OpenComponent<MudText>(38);
                    header.AddComponentParameter(39, "Typo", Typo.body1);
                    header.AddComponentParameter(40, "ChildContent", (RenderFragment)(location =>
                    {
                        location.OpenComponent<MudIcon>(41);
                        location.AddComponentParameter(42, "Icon", Icons.Material.Filled.LocationOn);
                        location.AddComponentParameter(43, "Size", Size.Small);
                        location.CloseComponent();
                        location.AddContent(44, " ");
                        location.AddContent(45, _site.Location);
                    }));
                    header.CloseComponent();
                }));
                card.AddComponentParameter(46, "CardHeaderActions", (RenderFragment)(actions =>
                {
                    // Like the map panel, the button needs the site's coordinates.
                    if (!_site.Latitude.HasValue || !_site.Longitude.HasValue) return;
                    actions.OpenComponent<MudButton>(47);
                    actions.AddComponentParameter(48, "Variant", Variant.Filled);
                    actions.AddComponentParameter(49, "Color", Color.Primary);
                    actions.AddComponentParameter(50, "StartIcon", Icons.Material.Filled.Map);
                    // Formatted with the invariant culture for the same reason as the embedded map
                    // URL, and opened in a new tab through Target.
                    actions.AddComponentParameter(51, "Href", FormattableString.Invariant($"https://www.google.com/maps?q={_site?.Latitude},{_site?.Longitude}"));
                    actions.AddComponentParameter(52, "Target", "_blank");
                    actions.AddComponentParameter(53, "ChildContent", (RenderFragment)(button =>
                    {
                        button.AddContent(54, "View on Map");
                    }));
                    actions.CloseComponent();
                }));
                card.CloseComponent();

                card.OpenComponent<MudCardContent>(56);
                card.AddComponentParameter(57, "ChildContent", (RenderFragment)(body =>
                {
                    // The heading and body are both skipped when the notes are null, empty or only
                    // whitespace, so no bare "Site Notes" heading appears.
                    if (!string.IsNullOrWhiteSpace(_site.NotesHtml))
                    {
                        body.OpenComponent<MudText>(58);
                        body.AddComponentParameter(59, "Typo", Typo.h6);
                        body.AddComponentParameter(60, "Class", "mt-4");
                        body.AddComponentParameter(61, "ChildContent", (RenderFragment)(heading =>
                        {
                            heading.AddContent(62, "Site Notes");
                        }));
                        body.CloseComponent();

                        body.OpenComponent<MudText>(64);
                        // AddMarkupContent inserts the string as raw HTML rather than encoded
                        // text, so any tags in the notes render as formatting.
                        body.AddComponentParameter(65, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(66, _site.NotesHtml)));
                        body.CloseComponent();
                    }
                }));
                card.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
