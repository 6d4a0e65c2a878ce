/*
 * A preference carrying a language code, and a manager, also an IAppService, that saves, loads and
 * changes preferences asynchronously.
 */
using CalnoTra.Client.Infrastructure.Common;

namespace CalnoTra.Client.Infrastructure.Preferences;

public interface IPreference
{
    string LanguageCode { get; set; }
}

public interface IPreferenceManager : IAppService
{
    Task SetPreference(IPreference preference);
    Task<IPreference> GetPreference();
    Task<bool> ChangeLanguageAsync(string languageCode);
}
