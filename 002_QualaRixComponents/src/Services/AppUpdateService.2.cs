/*
 * Decides whether a newer release exists by comparing the installed version with the version
 * returned by an iTunes lookup on the bundle identifier. It also opens a platform-specific
 * download page. CheckForUpdateAsync drives the flow: it reads the local version, fetches store
 * data, compares the two with IsNewerVersion and packs the outcome into an AppUpdateInfo with
 * GetDownloadUrl's link. Failures along that path are logged and surface as null. The same lookup
 * runs on every platform; only release notes and the link vary by platform.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace QualaRix.Components.Services;

public partial class AppUpdateService : IAppUpdateService
{
    // App configuration
    private const string AppBundleId = "uk.co.solravia";
    private const string AndroidDownloadUrl = "https://pelrotor.solravia.co.uk/Home/DownloadAndroid";

    /// <summary>
    /// Returns null when the local version is empty, the lookup yields nothing, or anything throws,
    /// so callers must read null as unknown rather than as no update.
    /// </summary>
    public async Task<AppUpdateInfo?> CheckForUpdateAsync()
    {
        try
        {
            var currentVersion = GetCurrentAppVersion();
            if (string.IsNullOrEmpty(currentVersion))
            {
                _logger.LogWarning("Could not determine current app version");
                return null;
            }

            var appStoreInfo = await GetAppStoreInfoAsync();
            if (appStoreInfo == null)
            {
                _logger.LogWarning("Could not retrieve App Store information");
                return null;
            }

            // Store version goes first; true only when the store is strictly ahead, so equal
            // versions report no update.
            var isUpdateAvailable = IsNewerVersion(appStoreInfo.Version, currentVersion);
            var downloadUrl = GetDownloadUrl();

            _logger.LogInformation("Version check: Current={CurrentVersion}, Store={StoreVersion}, Platform={Platform}, UpdateAvailable={UpdateAvailable}", 
                currentVersion, appStoreInfo.Version, DeviceInfo.Platform, isUpdateAvailable);

            // Release notes are kept only on iOS; on other platforms they are nulled even when the
            // lookup returned some.
            return new AppUpdateInfo
            {
                CurrentVersion = currentVersion,
                LatestVersion = appStoreInfo.Version,
                IsUpdateAvailable = isUpdateAvailable,
                ReleaseNotes = DeviceInfo.Platform == DevicePlatform.iOS ? appStoreInfo.ReleaseNotes : null,
                AppStoreUrl = downloadUrl
            };
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error checking for app updates");
            return null;
        }
    }

    public string GetDownloadUrl()
    {
        // Return platform-specific URL based on current device
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            return $"https://apps.apple.com/app/id{AppBundleId}";
        }
        
        // Default to Android URL
        return AndroidDownloadUrl;
    }

    /// <summary>
    /// Errors opening the page are logged and not rethrown, so the caller gets no signal that it
    /// failed.
    /// </summary>
    public async Task OpenStoreAsync()
    {
        try
        {
            var downloadUrl = GetDownloadUrl();
            await Launcher.OpenAsync(downloadUrl);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error opening store/download page");
        }
    }

    /// <summary>
    /// Returns an empty string on failure, which CheckForUpdateAsync treats as an unknown version.
    /// </summary>
    private string GetCurrentAppVersion()
    {
        try
        {
            // Use MAUI's AppInfo to get current version
            return AppInfo.VersionString;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error getting current app version");
            return "";
        }
    }

    private async Task<AppStoreInfo?> GetAppStoreInfoAsync()
    {
        try
        {
            // iTunes Lookup API endpoint
            var lookupUrl = $"https://itunes.apple.com/lookup?bundleId={AppBundleId}";
            
            using var response = await _httpClient.GetAsync(lookupUrl);
            if (!response.IsSuccessStatusCode)
            {
                _logger.LogWarning("iTunes API returned {StatusCode}", response.StatusCode);
                return null;
            }

            var jsonContent = await response.Content.ReadAsStringAsync();
            // The camel-case policy makes properties match lowercase-initial JSON keys such as
            // results and version.
            var lookupResponse = JsonSerializer.Deserialize<iTunesLookupResponse>(jsonContent, new JsonSerializerOptions 
            { 
                PropertyNamingPolicy = JsonNamingPolicy.CamelCase 
            });

            // The null-conditional chain turns a missing response or missing results array into a
            // false test; only the first match is used.
            if (lookupResponse?.Results?.Length > 0)
            {
                return lookupResponse.Results[0];
            }

            _logger.LogWarning("No results returned from iTunes API");
            return null;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error fetching App Store info");
            return null;
        }
    }

    /// <summary>
    /// Example: 1.10 against 1.9 both parse, and 1.10 &gt; 1.9 gives true. If either fails to
    /// parse, as 1.2-beta does, the raw strings are compared ordinally, character by character.
    /// </summary>
    private bool IsNewerVersion(string storeVersion, string currentVersion)
    {
        try
        {
            // Simple version comparison (assumes semantic versioning)
            if (Version.TryParse(storeVersion, out var storeVer) && 
                Version.TryParse(currentVersion, out var currentVer))
            {
                return storeVer > currentVer;
            }
            
            // Fallback to string comparison
            return string.Compare(storeVersion, currentVersion, StringComparison.Ordinal) > 0;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error comparing versions: Store={StoreVersion}, Current={CurrentVersion}", 
                storeVersion, currentVersion);
            // A comparison error reports no update instead of failing the whole check.
            return false;
        }
    }

    // Helper classes for iTunes API response
    public class iTunesLookupResponse
    {
        public int ResultCount { get; set; }
        public AppStoreInfo[]? Results { get; set; }
    }

    public class AppStoreInfo
    {
        public string Version { get; set; } = string.Empty;
        public string ReleaseNotes { get; set; } = string.Empty;
        public string TrackViewUrl { get; set; } = string.Empty;
    }
}
