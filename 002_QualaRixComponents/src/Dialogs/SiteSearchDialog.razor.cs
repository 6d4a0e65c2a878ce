/*
 * Shows a MudBlazor dialog for picking one site from a list the caller passes in. The list can be
 * narrowed with a debounced search box, and the sites API can add matches to it. OnInitialized
 * copies Sites into _allSites and sorts it into _filteredSites. OnSearchChanged rebuilds
 * _filteredSites from the typed text and merges any API results into _allSites. The hand-written
 * render tree shows only the first _displayCount entries, and LoadMore raises that cap. Clicking
 * an entry closes the dialog with that site's Id as the result, while Cancel closes it with no
 * data.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Preferences;
using System.Threading.Tasks;


namespace QualaRix.Components.Dialogs;
[Microsoft.AspNetCore.Authorization.Authorize]
public class SiteSearchDialog : ComponentBase
{
    /// <summary>
    /// Cascaded by the MudBlazor dialog host; SelectSite and Cancel both close the dialog through
    /// it.
    /// </summary>
    [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = default!;
    /// <summary>
    /// May be left null, in which case searching only filters the sites already held in _allSites.
    /// </summary>
    [Parameter] public ISitesClient SitesClient { get; set; } = default!;
    /// <summary>
    /// Read only once, in OnInitialized, which copies it with ToList, so adding API results never
    /// changes the caller's list.
    /// </summary>
    [Parameter] public List<SiteDto> Sites { get; set; } = new();

    [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
    [Inject] private IDialogService DialogService { get; set; } = default!;
    [Inject] private ISnackbar Snackbar { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    /// <summary>
    /// Updated on every keystroke through ValueChanged, while the search itself runs only when the
    /// debounce fires.
    /// </summary>
    private string _searchText = "";
    /// <summary>
    /// Starts as the caller's sites and grows with each API search; entries are added when their Id
    /// is new and are never removed.
    /// </summary>
    private List<SiteDto> _allSites = new();
    private List<SiteDto> _filteredSites = new();
    /// <summary>
    /// Caps how many of _filteredSites are rendered; each search resets it to 50, and LoadMore
    /// raises it in steps of 50.
    /// </summary>
    private int _displayCount = 50;
    /// <summary>
    /// While true, the spinner shows and both empty-state messages are suppressed.
    /// </summary>
    private bool _isSearching;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddAttribute(1, "TitleContent", (RenderFragment)(title =>
        {
            title.OpenComponent<MudText>(2);
            title.AddComponentParameter(3, "Typo", Typo.h6);
            title.AddAttribute(4, "ChildContent", (RenderFragment)(text => text.AddContent(5, "Select a Site")));
            title.CloseComponent();
        }));
        // Sequence numbers jump from 6 to 97 because BuildDialogContent uses 7 through 96, and
        // each number must stay unique and fixed per source position for render diffing to work.
        builder.AddAttribute(6, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(97, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenComponent<MudButton>(98);
            actions.AddComponentParameter(99, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
            actions.AddAttribute(100, "ChildContent", (RenderFragment)(text => text.AddContent(101, "Cancel")));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder content)
    {
        content.OpenElement(7, "div");
        // The fixed 500px height with scrolling keeps the dialog from growing as more sites are
        // loaded.
        content.AddAttribute(8, "style", "height: 500px; overflow: scroll; ");

        content.OpenComponent<MudTextField<string>>(9);
        content.AddComponentParameter(10, "Placeholder", "Search sites...");
        content.AddComponentParameter(11, "Adornment", Adornment.Start);
        content.AddComponentParameter(12, "AdornmentIcon", Icons.Material.Filled.Search);
        // With Immediate set, ValueChanged fires per keystroke. OnDebounceIntervalElapsed fires
        // 300 ms after typing stops and calls OnSearchChanged, which reads _searchText rather than
        // the callback argument.
        content.AddComponentParameter(13, "Immediate", true);
        content.AddComponentParameter(14, "DebounceInterval", 300d);
        content.AddComponentParameter(15, "OnDebounceIntervalElapsed", EventCallback.Factory.Create<string>(this, OnSearchChanged));
        content.AddComponentParameter(16, "Class", "mb-3");
        content.AddComponentParameter(17, "Value", _searchText);
        content.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { _searchText = value; }));
        content.CloseComponent();

        if (_isSearching)
        {
            content.OpenElement(19, "div");
            content.AddAttribute(20, "class", "d-flex justify-center py-4");
            content.OpenComponent<MudProgressCircular>(21);
            content.AddComponentParameter(22, "Size", MudBlazor.Size.Small);
            content.AddComponentParameter(23, "Indeterminate", true);
            content.CloseComponent();
            content.AddMarkupContent(24, " ");
            content.OpenComponent<MudText>(25);
            content.AddComponentParameter(26, "Class", "ml-2");
            content.AddAttribute(27, "ChildContent", (RenderFragment)(text => text.AddContent(28, "Searching...")));
            content.CloseComponent();
            content.CloseElement();
        }

        content.OpenElement(29, "div");
        content.AddAttribute(30, "style", " border: 1px solid #e0e0e0; border-radius: 4px;");
        // Branch order matters: the list wins whenever there are results, even mid-search. The
        // not-found message needs typed text, and the last branch only applies when the box is
        // empty and there are no sites at all.
        if (_filteredSites.Any())
        {
            content.OpenComponent<MudList<string>>(31);
            content.AddComponentParameter(32, "Clickable", "true");
            content.AddComponentParameter(33, "Dense", true);
            content.AddAttribute(34, "ChildContent", (RenderFragment)BuildSiteList);
            content.CloseComponent();
        }
        else if (!_isSearching && !string.IsNullOrEmpty(_searchText))
        {
            content.OpenElement(68, "div");
            content.AddAttribute(69, "class", "d-flex justify-center align-center pa-4");
            content.OpenComponent<MudText>(70);
            content.AddAttribute(71, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(72, "No sites found matching \"");
                text.AddContent(73, _searchText);
                text.AddContent(74, "\"");
            }));
            content.CloseComponent();
            content.CloseElement();
        }
        else if (!_isSearching && _filteredSites.Count == 0)
        {
            content.OpenElement(75, "div");
            content.AddAttribute(76, "class", "d-flex justify-center align-center pa-4");
            content.OpenComponent<MudText>(77);
            content.AddAttribute(78, "ChildContent", (RenderFragment)(text => text.AddContent(79, "No sites available")));
            content.CloseComponent();
            content.CloseElement();
        }
        content.CloseElement();

        content.OpenElement(81, "div");
        content.AddAttribute(82, "class", "mt-2");
        // With 120 matches and a cap of 50, this reads "Showing 50 of 120 results". Without search
        // text, it counts _allSites instead.
        if (!string.IsNullOrEmpty(_searchText))
        {
            content.OpenComponent<MudText>(83);
            content.AddComponentParameter(84, "Typo", Typo.caption);
            content.AddAttribute(85, "ChildContent", (RenderFragment)(text =>
            {
                text.AddMarkupContent(86, "Showing ");
                text.AddContent(87, Math.Min(_displayCount, _filteredSites.Count));
                text.AddContent(88, " of ");
                text.AddContent(89, _filteredSites.Count);
                text.AddMarkupContent(90, " results");
            }));
            content.CloseComponent();
        }
        else
        {
            content.OpenComponent<MudText>(91);
            content.AddComponentParameter(92, "Typo", Typo.caption);
            content.AddAttribute(93, "ChildContent", (RenderFragment)(text =>
            {
                text.AddMarkupContent(94, "Showing ");
                text.AddContent(95, Math.Min(_displayCount, _allSites.Count));
                text.AddMarkupContent(96, " nearby sites (search to see all)");
            }));
            content.CloseComponent();
        }
        content.CloseElement();

        content.CloseElement();
    }

    private void BuildSiteList(RenderTreeBuilder list)
    {
        // Each loop iteration gets its own site variable, so every item's click lambda passes that
        // item's Id.
        foreach (var site in _filteredSites.Take(_displayCount))
        {
            list.OpenComponent<MudListItem<string>>(35);
            list.AddComponentParameter(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectSite(site.Id)));
            list.AddComponentParameter(37, "Class", "py-2");
            list.AddAttribute(38, "ChildContent", (RenderFragment)(item => BuildSiteItem(item, site)));
            list.CloseComponent();
        }

        // The Load More entry appears only while matches remain hidden; for example, 120 matches
        // with a cap of 50 shows "Load More (70 remaining)".
        if (_filteredSites.Count > _displayCount)
        {
            list.OpenComponent<MudListItem<string>>(56);
            list.AddAttribute(57, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenElement(58, "div");
                item.AddAttribute(59, "class", "d-flex justify-center py-2");
                item.OpenComponent<MudButton>(60);
                item.AddComponentParameter(61, "Variant", Variant.Text);
                item.AddComponentParameter(62, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadMore));
                item.AddComponentParameter(63, "Size", MudBlazor.Size.Small);
                item.AddAttribute(64, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddMarkupContent(65, "Load More (");
                    text.AddContent(66, _filteredSites.Count - _displayCount);
                    text.AddMarkupContent(67, " remaining)");
                }));
                item.CloseComponent();
                item.CloseElement();
            }));
            list.CloseComponent();
        }
    }

    /// <summary>
    /// Renders the bold title, then the distance line only when a distance is known, then the
    /// location as a caption.
    /// </summary>
    private static void BuildSiteItem(RenderTreeBuilder item, SiteDto site)
    {
        item.OpenElement(39, "div");

        item.OpenComponent<MudText>(40);
        item.AddComponentParameter(41, "Typo", Typo.body1);
        item.AddAttribute(42, "ChildContent", (RenderFragment)(text =>
        {
            text.OpenElement(43, "strong");
            text.AddContent(44, site.Title);
            text.CloseElement();
        }));
        item.CloseComponent();

        if (site.DistanceToCurrentLocation.HasValue)
        {
            item.OpenComponent<MudText>(45);
            item.AddComponentParameter(46, "Typo", Typo.body2);
            item.AddComponentParameter(47, "Color", MudBlazor.Color.Secondary);
            item.AddAttribute(48, "ChildContent", (RenderFragment)(text =>
            {
                // F1 rounds to one decimal place, so 3.46 shows as "3.5", using the current
                // culture's decimal separator.
                text.AddContent(49, site.DistanceToCurrentLocation?.ToString("F1"));
                text.AddMarkupContent(50, " km away");
            }));
            item.CloseComponent();
        }

        item.OpenComponent<MudText>(51);
        item.AddComponentParameter(52, "Typo", Typo.caption);
        item.AddComponentParameter(53, "Color", MudBlazor.Color.Secondary);
        item.AddAttribute(54, "ChildContent", (RenderFragment)(text => text.AddContent(55, site.Location)));
        item.CloseComponent();

        item.CloseElement();
    }

    /// <summary>
    /// Sites with no distance fall back to 999 and so sort after nearer ones, with ties broken by
    /// title; distances 2.0, null and 0.5 come out as 0.5, 2.0, then null.
    /// </summary>
    protected override void OnInitialized()
    {
        _allSites = Sites.ToList();
        _filteredSites = _allSites.OrderBy(s => s.DistanceToCurrentLocation ?? 999).ThenBy(s => s.Title).ToList();
    }

    private async Task OnSearchChanged()
    {
        // Empty or whitespace-only text restores the full sorted list at once, with no spinner and
        // no API call.
        if (string.IsNullOrWhiteSpace(_searchText))
        {
            _filteredSites = _allSites.OrderBy(s => s.DistanceToCurrentLocation ?? 999).ThenBy(s => s.Title).ToList();
            _displayCount = 50;
            StateHasChanged();
            return;
        }

        // The spinner is shown before the await so it renders while the request is pending. The
        // finally block always clears it, even when SearchAsync throws; the failure is reported
        // in a snackbar and the list stays as it was.
        _isSearching = true;
        StateHasChanged();

        try
        {
            // The API is queried only for two or more characters, asking for up to 500 results; a
            // single character just filters the local sites.
            if (SitesClient != null && _searchText.Length >= 2)
            {
                var response = await SitesClient.SearchAsync(new SearchSitesRequest { Keyword = _searchText, PageSize = 500 });
                if (response?.Data != null)
                {
                    // Results whose Id already appears in _allSites are dropped, so repeated
                    // searches do not duplicate entries.
                    var newSites = response.Data.Where(s => !_allSites.Any(existing => existing.Id == s.Id)).ToList();
                    _allSites.AddRange(newSites);
                }
            }

            // The filter runs over the merged list, so API results are only shown if their title
            // or location contains the text, ignoring case; a null Location counts as no match.
            _filteredSites = _allSites
                .Where(s => s.Title.Contains(_searchText, StringComparison.OrdinalIgnoreCase) ||
                           (s.Location?.Contains(_searchText, StringComparison.OrdinalIgnoreCase) ?? false))
                .OrderBy(s => s.DistanceToCurrentLocation ?? 999)
                .ThenBy(s => s.Title)
                .ToList();
            _displayCount = 50;
        }
        catch (Exception ex)
        {
            Snackbar.Add($"Error searching sites: {ex.Message}", Severity.Error);
        }
        finally
        {
            _isSearching = false;
            StateHasChanged();
        }
    }

    private void LoadMore()
    {
        // Clamping to the match count keeps the caption from overstating; with 120 matches, the
        // cap goes 50, 100, then 120, and the Load More entry disappears.
        _displayCount = Math.Min(_displayCount + 50, _filteredSites.Count);
        StateHasChanged();
    }

    private void SelectSite(Guid siteId)
    {
        // The caller gets the chosen site's Guid as the dialog result's data.
        MudDialog.Close(DialogResult.Ok(siteId));
    }

    /// <summary>
    /// Closes the dialog as canceled, so the caller receives no site Id.
    /// </summary>
    private void Cancel() => MudDialog.Cancel();
}
