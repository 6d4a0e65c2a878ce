/*
 * Shows a MudBlazor dialog for picking one site from the Sites parameter, with a debounced search
 * box and a paged list. OnInitialized copies Sites into _allSites and sorts the copy by distance,
 * then by title, into _filteredSites. The hand-built render tree shows up to _displayCount entries
 * of _filteredSites and adds a load-more entry when more remain. A search of two or more
 * characters first merges unseen server results into _allSites, then filters that list locally.
 * Clicking a site closes the dialog with the site's Id as an Ok result, and the Cancel button
 * closes it as cancelled.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components.Dialogs;

[Authorize]
public class AdvancedSiteSelectionDialog : ComponentBase
{
    /// <summary>
    /// SelectSite and Cancel close the dialog through this instance, so they depend on the hosting
    /// MudDialog supplying it as a cascading value.
    /// </summary>
    [CascadingParameter]
    private IMudDialogInstance MudDialog { get; set; } = null!;

    /// <summary>
    /// The code does not rely on the initializer: OnSearchChanged checks for null and, without a
    /// client, only filters the local list.
    /// </summary>
    [Parameter] public ISitesClient SitesClient { get; set; } = null!;
    /// <summary>
    /// Read only in OnInitialized, which runs once per instance, so later changes to this parameter
    /// do not reach _allSites.
    /// </summary>
    [Parameter] public List<SiteDto> Sites { get; set; } = new();
    
    [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;
    /// <summary>
    /// Used only to report exceptions thrown during a search.
    /// </summary>
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;

    /// <summary>
    /// Updated on every keystroke through ValueChanged, while the search itself runs only after the
    /// debounce interval elapses.
    /// </summary>
    private string _searchText = "";
    /// <summary>
    /// Working set that starts as a copy of Sites and grows with server search results; the shown
    /// code only adds to it, so results from earlier searches remain.
    /// </summary>
    private List<SiteDto> _allSites = new();
    /// <summary>
    /// The subset currently listed, always kept sorted by distance and then title.
    /// </summary>
    private List<SiteDto> _filteredSites = new();
    /// <summary>
    /// Number of _filteredSites entries rendered; each search resets it to 50 and LoadMore raises
    /// it.
    /// </summary>
    private int _displayCount = 50;
    /// <summary>
    /// True while a search is running; it shows the spinner and suppresses the empty-list messages.
    /// </summary>
    private bool _isSearching;

    /// <summary>
    /// Blazor diffing matches frames by sequence number, so each number must stay fixed to its
    /// place in the code across renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "TitleContent", (RenderFragment)(title =>
        {
            title.OpenComponent<MudText>(2);
            title.AddComponentParameter(3, "Typo", Typo.h6);
            title.AddAttribute(4, "ChildContent", (RenderFragment)(text => text.AddContent(5, "Select a Site")));
            title.CloseComponent();
        }));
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
        content.AddAttribute(8, "style", "height: 500px; overflow: hidden; display: flex; flex-direction: column;");

        content.OpenComponent<MudTextField<string>>(9);
        content.AddComponentParameter(10, "Placeholder", "Search sites...");
        content.AddComponentParameter(11, "Adornment", Adornment.Start);
        content.AddComponentParameter(12, "AdornmentIcon", Icons.Material.Filled.Search);
        content.AddComponentParameter(13, "Immediate", true);
        // OnSearchChanged fires once typing pauses for 300 ms instead of on every key.
        content.AddComponentParameter(14, "DebounceInterval", 300d);
        // The handler takes no argument and reads _searchText, which ValueChanged has already
        // updated.
        content.AddComponentParameter(15, "OnDebounceIntervalElapsed", EventCallback.Factory.Create<string>(this, OnSearchChanged));
        content.AddComponentParameter(16, "Class", "mb-3");
        content.AddComponentParameter(17, "Value", _searchText);
        content.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(value => _searchText = value)));
        content.CloseComponent();

        if (_isSearching)
        {
            content.OpenElement(19, "div");
            content.AddAttribute(20, "class", "d-flex justify-center py-4");
            content.OpenComponent<MudProgressCircular>(21);
            content.AddComponentParameter(22, "Size", Size.Small);
            content.AddComponentParameter(23, "Indeterminate", true);
            content.CloseComponent();
            content.OpenComponent<MudText>(25);
            content.AddComponentParameter(26, "Class", "ml-2");
            content.AddAttribute(27, "ChildContent", (RenderFragment)(text => text.AddContent(28, "Searching...")));
            content.CloseComponent();
            content.CloseElement();
        }

        content.OpenElement(29, "div");
        content.AddAttribute(30, "style", "flex: 1; overflow-y: auto; border: 1px solid #e0e0e0; border-radius: 4px;");
        // The list takes priority; the message branches apply only when there is nothing to list.
        if (_filteredSites.Any())
        {
            content.OpenComponent<MudList<string>>(31);
            content.AddComponentParameter(32, "Clickable", "true");
            content.AddComponentParameter(33, "Dense", true);
            content.AddAttribute(34, "ChildContent", (RenderFragment)BuildSiteListItems);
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
        // For example, 120 matches with _displayCount at 50 show "Showing 50 of 120 results".
        // Without search text the count comes from _allSites, which may include sites merged from
        // earlier server searches.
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

    private void BuildSiteListItems(RenderTreeBuilder list)
    {
        // Each click handler captures its own site, so the Id passed to SelectSite belongs to the
        // clicked entry.
        foreach (var site in _filteredSites.Take(_displayCount))
        {
            list.OpenComponent<MudListItem<string>>(35);
            list.AddComponentParameter(36, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectSite(site.Id)));
            list.AddComponentParameter(37, "Class", "py-2");
            list.AddAttribute(38, "ChildContent", (RenderFragment)(item => BuildSiteItem(item, site)));
            list.CloseComponent();
        }

        // For example, 120 filtered sites with 50 shown give "Load More (70 remaining)".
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
                item.AddComponentParameter(63, "Size", Size.Small);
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

    private void BuildSiteItem(RenderTreeBuilder item, SiteDto site)
    {
        item.OpenElement(39, "div");

        item.OpenComponent<MudText>(40);
        item.AddComponentParameter(41, "Typo", Typo.body1);
        item.AddAttribute(42, "ChildContent", (RenderFragment)(title =>
        {
            title.OpenElement(43, "strong");
            title.AddContent(44, site.Title);
            title.CloseElement();
        }));
        item.CloseComponent();

        // Formatted to one decimal in the current culture, for example 3.46 shows as "3.5 km
        // away".
        if (site.DistanceToCurrentLocation.HasValue)
        {
            item.OpenComponent<MudText>(45);
            item.AddComponentParameter(46, "Typo", Typo.body2);
            item.AddComponentParameter(47, "Color", Color.Secondary);
            item.AddAttribute(48, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(49, site.DistanceToCurrentLocation?.ToString("F1"));
                text.AddMarkupContent(50, " km away");
            }));
            item.CloseComponent();
        }

        item.OpenComponent<MudText>(51);
        item.AddComponentParameter(52, "Typo", Typo.caption);
        item.AddComponentParameter(53, "Color", Color.Secondary);
        item.AddAttribute(54, "ChildContent", (RenderFragment)(text => text.AddContent(55, site.Location)));
        item.CloseComponent();

        item.CloseElement();
    }

    /// <summary>
    /// A site without a distance gets 999 as its sort key, so it comes after any site nearer than
    /// 999 km. Ties are then ordered by title.
    /// </summary>
    protected override void OnInitialized()
    {
        _allSites = Sites.ToList();
        _filteredSites = _allSites
            .OrderBy(s => s.DistanceToCurrentLocation ?? 999)
            .ThenBy(s => s.Title)
            .ToList();
    }

    /// <summary>
    /// Empty or whitespace-only text restores the full sorted list and resets paging without
    /// calling the server.
    /// </summary>
    private async Task OnSearchChanged()
    {
        if (string.IsNullOrWhiteSpace(_searchText))
        {
            _filteredSites = _allSites
                .OrderBy(s => s.DistanceToCurrentLocation ?? 999)
                .ThenBy(s => s.Title)
                .ToList();
            _displayCount = 50;
            StateHasChanged();
            return;
        }

        // Render before the await so the spinner is visible while the request is pending.
        _isSearching = true;
        StateHasChanged();

        try
        {
            // Text of one character filters only the local list. PageSize caps a server response
            // at 500 sites.
            if (SitesClient != null && _searchText.Length >= 2)
            {
                var searchRequest = new SearchSitesRequest
                {
                    Keyword = _searchText,
                    PageSize = 500
                };

                var searchResults = await SitesClient.SearchAsync(searchRequest);
                if (searchResults?.Data != null)
                {
                    // Drops sites whose Id already exists in _allSites, so re-running a search
                    // does not duplicate entries.
                    var newSites = searchResults.Data.Where(s => !_allSites.Any(existing => existing.Id == s.Id)).ToList();
                    _allSites.AddRange(newSites);
                }
            }

            // Runs whether or not the server was called. It matches title or location
            // case-insensitively, and a null Location counts as no match.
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
            // Clears the spinner and re-renders on both the success and the error path.
            _isSearching = false;
            StateHasChanged();
        }
    }

    private void LoadMore()
    {
        // For example, with 120 filtered sites the count goes 50, 100, 120. The cap makes Count >
        // _displayCount false at the end, so the load-more entry disappears.
        _displayCount = Math.Min(_displayCount + 50, _filteredSites.Count);
        StateHasChanged();
    }

    private void SelectSite(Guid siteId)
    {
        // The dialog result's data is the chosen site's Guid.
        MudDialog.Close(DialogResult.Ok(siteId));
    }

    /// <summary>
    /// Closes with a cancelled result that carries no site.
    /// </summary>
    private void Cancel() => MudDialog.Cancel();
}
