/*
 * Pairs a culture code with its display name and a right-to-left flag.
 */
namespace CalnoTra.Client.Infrastructure.Localization;

public record LanguageCode(string Code, string DisplayName, bool IsRTL = false);
