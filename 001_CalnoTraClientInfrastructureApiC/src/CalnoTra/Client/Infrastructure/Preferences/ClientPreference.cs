/*
 * Holds display settings; a new instance is light, drawer closed, left-to-right, in the first
 * supported language.
 */
using CalnoTra.Client.Infrastructure.Common;

namespace CalnoTra.Client.Infrastructure.Preferences;

public class ClientPreference : IPreference
{
    public bool IsDarkMode { get; set; }
    public bool IsRTL { get; set; }
    public bool IsDrawerOpen { get; set; }
    public string PrimaryColor { get; set; } = "#1b294a";
    public string LanguageCode { get; set; } = LocalizationConstants.SupportedLanguages.First().Code;
}
