/*
 * Supplies the languages the client offers. ClientPreference defaults to the first entry, and
 * ChangeLanguageAsync accepts only the codes listed here.
 */
using CalnoTra.Client.Infrastructure.Localization;

namespace CalnoTra.Client.Infrastructure.Common;

public static class LocalizationConstants
{
    /// <summary>The first entry is the default language.</summary>
    public static readonly LanguageCode[] SupportedLanguages =
    {
        new("en-US", "English"),
        new("en-GB", "English (United Kingdom)"),
        new("fr-FR", "French"),
        new("es-ES", "Spanish")
    };
}
