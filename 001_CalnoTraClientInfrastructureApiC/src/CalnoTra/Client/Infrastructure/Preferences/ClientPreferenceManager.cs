/*
 * Reads and writes the single ClientPreference kept under StorageKeys.Preference, and derives the
 * MudBlazor theme and the default culture from it. Each operation loads the preference again,
 * changes it and writes the whole object back, so no copy is held between calls. The casts assume
 * every IPreference handled here is a ClientPreference.
 */
using System.Globalization;
using CalnoTra.Client.Infrastructure.Common;
using CalnoTra.Client.Infrastructure.Common.Services;
using CalnoTra.Client.Infrastructure.Contracts;
using MudBlazor;

namespace CalnoTra.Client.Infrastructure.Preferences;

/// <summary>
/// Keeps the ClientPreference in IStorageService; each change is stored at once.
/// </summary>
public class ClientPreferenceManager : IClientPreferenceManager
{
    private readonly IStorageService _storage;

    public ClientPreferenceManager(IStorageService storage)
    {
        _storage = storage;
    }

    /// <summary>
    /// When storage returns null, a new default ClientPreference is returned; it is not written
    /// until some change saves it.
    /// </summary>
    public async Task<IPreference> GetPreference() =>
        await _storage.GetItemAsync<ClientPreference>(StorageKeys.Preference) ?? new ClientPreference();

    /// <summary>
    /// The cast throws InvalidCastException for an IPreference of any other class.
    /// </summary>
    public Task SetPreference(IPreference preference) =>
        _storage.SetItemAsync(StorageKeys.Preference, (ClientPreference)preference);

    /// <summary>
    /// Only the primary color comes from the preference. The light palette also uses it for the app
    /// bar, while the dark palette does not.
    /// </summary>
    public async Task<MudTheme> GetCurrentThemeAsync()
    {
        var preference = (ClientPreference)await GetPreference();
        return new MudTheme
        {
            PaletteLight = new PaletteLight { Primary = preference.PrimaryColor, AppbarBackground = preference.PrimaryColor },
            PaletteDark = new PaletteDark { Primary = preference.PrimaryColor }
        };
    }

    /// <summary>
    /// Each toggle flips one flag, saves the whole preference and returns the flag's new value, so
    /// a stored IsDarkMode of false becomes true and true is returned.
    /// </summary>
    public Task<bool> ToggleDarkModeAsync() => Toggle(p => p.IsDarkMode = !p.IsDarkMode, p => p.IsDarkMode);

    public Task<bool> ToggleDrawerAsync() => Toggle(p => p.IsDrawerOpen = !p.IsDrawerOpen, p => p.IsDrawerOpen);

    public Task<bool> ToggleLayoutDirectionAsync() => Toggle(p => p.IsRTL = !p.IsRTL, p => p.IsRTL);

    /// <summary>
    /// Only a supported language is taken; the culture follows at once, and at the next start.
    /// </summary>
    public async Task<bool> ChangeLanguageAsync(string languageCode)
    {
        // The match is exact and case-sensitive, so en-us is refused and nothing is stored.
        var language = LocalizationConstants.SupportedLanguages.FirstOrDefault(l => l.Code == languageCode);
        if (language is null)
        {
            return false;
        }

        var preference = (ClientPreference)await GetPreference();
        preference.LanguageCode = language.Code;
        // IsRTL follows the language and overrides any earlier ToggleLayoutDirectionAsync; every
        // listed language leaves it false.
        preference.IsRTL = language.IsRTL;
        await SetPreference(preference);
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(language.Code);
        return true;
    }

    /// <summary>
    /// The result is read only after saving, so the value returned is the one that was stored.
    /// </summary>
    private async Task<bool> Toggle(Action<ClientPreference> change, Func<ClientPreference, bool> result)
    {
        var preference = (ClientPreference)await GetPreference();
        change(preference);
        await SetPreference(preference);
        return result(preference);
    }
}
