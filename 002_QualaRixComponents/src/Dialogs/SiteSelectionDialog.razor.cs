/*
 * Code-behind for a dialog where the user picks a site. It starts from the Sites parameter, sorted
 * nearest first. As the search text changes, it can merge server results into a growing local list
 * and then filter that list by title or location. Results are revealed 50 at a time through
 * _displayCount. Choosing a site closes the dialog with that site's Id.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Preferences;
using Microsoft.AspNetCore.Authorization;


	
namespace QualaRix.Components.Dialogs;

[Authorize]
public partial class SiteSelectionDialog
{
    [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = null!;
    [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = null!;
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Parameter] public ISitesClient SitesClient { get; set; } = null!;
    /// <summary>
    /// Copied once in OnInitialized, so later changes to this parameter are not picked up.
    /// </summary>
    [Parameter] public List<SiteDto> Sites { get; set; } = new();


    private string _searchText = "";
    /// <summary>
    /// Grows with server search results and is never pruned, so earlier matches stay searchable
    /// locally.
    /// </summary>
    private List<SiteDto> _allSites = new();
    private List<SiteDto> _filteredSites = new();
    private int _displayCount = 50;
    private bool _isSearching = false;

    protected override void OnInitialized()
    {
        // Initially show nearby sites, sorted by distance
        _allSites = Sites.ToList();
        // Sites with no distance sort as 999, after any closer site; ties sort by title.
        _filteredSites = _allSites
            .OrderBy(s => s.DistanceToCurrentLocation ?? 999)
            .ThenBy(s => s.Title)
            .ToList();
    }

    private async Task OnSearchChanged()
    {
        if (string.IsNullOrWhiteSpace(_searchText))
        {
            // Show nearby sites when search is empty
            _filteredSites = _allSites
                .OrderBy(s => s.DistanceToCurrentLocation ?? 999)
                .ThenBy(s => s.Title)
                .ToList();
            // Resets paging so each new result set starts at 50 rows.
            _displayCount = 50;
            StateHasChanged();
            return;
        }

        _isSearching = true;
        StateHasChanged();

        try
        {
            // Search using server API for better search across all sites
            if (SitesClient != null && _searchText.Length >= 2)
            {
                var response = await SitesClient.SearchAsync(new SearchSitesRequest
                {
                    Keyword = _searchText,
                    PageSize = 500
                });

                if (response?.Data != null)
                {
                    // Add new results to our list
                    var newResults = response.Data.Where(s => !_allSites.Any(existing => existing.Id == s.Id)).ToList();
                    _allSites.AddRange(newResults);
                }
            }

            // Filter all sites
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
            // On failure, _filteredSites keeps its previous contents.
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
        // With 120 filtered sites the count goes 50 → 100 → 120 and never passes the total.
        _displayCount = Math.Min(_displayCount + 50, _filteredSites.Count);
        StateHasChanged();
    }

    private void SelectSite(Guid siteId)
    {
        MudDialog.Close(DialogResult.Ok(siteId));
    }

    private void Cancel()
    {
        MudDialog.Cancel();
    }
}
