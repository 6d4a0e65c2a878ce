/*
 * Marks the _Imports partial with Authorize and gives it injected client-preference, MudBlazor
 * dialog and snackbar, and navigation services, the same set that App and Routes inject.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using CalnoTra.Client.Infrastructure.Preferences;

namespace QualaRix.Components
{
    [Authorize]
    public partial class _Imports
    {
		[Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
		[Inject] private IDialogService DialogService { get; set; } = default!;
		[Inject] private ISnackbar Snackbar { get; set; } = default!;
		[Inject] private NavigationManager Navigation { get; set; } = default!;

 
   }
}
