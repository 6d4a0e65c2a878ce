/*
 * Extends the preference manager with MudBlazor theme lookup and asynchronous toggles for dark
 * mode, drawer and layout direction.
 */
using MudBlazor;

namespace CalnoTra.Client.Infrastructure.Preferences;
public interface IClientPreferenceManager : IPreferenceManager
{
    Task<MudTheme> GetCurrentThemeAsync();
    Task<bool> ToggleDarkModeAsync();
    Task<bool> ToggleDrawerAsync();
    Task<bool> ToggleLayoutDirectionAsync();
}
