/*
 * Holds one update-check result: installed and store versions, whether newer exists, notes and
 * download link.
 */
namespace QualaRix.Components.Services;

public class AppUpdateInfo
{
    public bool IsUpdateAvailable { get; set; }
    public string? ReleaseNotes { get; set; }
    public string CurrentVersion { get; set; } = string.Empty;
    public string LatestVersion { get; set; } = string.Empty;
    public string AppStoreUrl { get; set; } = string.Empty;
}
