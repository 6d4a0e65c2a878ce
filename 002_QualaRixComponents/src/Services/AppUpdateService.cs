using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace QualaRix.Components.Services;

public interface IAppUpdateService
{
    Task<bool> CheckForUpdatesAsync();
    Task DownloadAndInstallUpdateAsync();
    Task<AppUpdateInfo?> CheckForUpdateAsync();
    Task OpenStoreAsync();
}
public partial class AppUpdateService : IAppUpdateService
{
    private readonly HttpClient _httpClient;
    private readonly ILogger<AppUpdateService> _logger;
    private const string VersionEndpoint = "https://updates.example/downloads/QualaRix/version.txt";
    private const string ApkEndpoint = "https://updates.example/downloads/QualaRix/PelroTorMaui.apk";

    public AppUpdateService(HttpClient httpClient, ILogger<AppUpdateService> logger)
    {
        _httpClient = httpClient;
        _logger = logger;
        _httpClient.Timeout = TimeSpan.FromMinutes(5); // Add timeout
    }

    public async Task<bool> CheckForUpdatesAsync()
    {
        try
        {
            var response = await _httpClient.GetStringAsync(VersionEndpoint);
            string latestVersion = response.Trim();

            if (IsNewerVersion(latestVersion))
            {
                return true;
            }

            return false;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error checking for updates");

            return false;
        }
    }

    public async Task DownloadAndInstallUpdateAsync()
    {
        try
        {
            var response = await _httpClient.GetAsync(ApkEndpoint);
            response.EnsureSuccessStatusCode();
            var apkBytes = await response.Content.ReadAsByteArrayAsync();

#if ANDROID
            string apkPath = Path.Combine(FileSystem.CacheDirectory, "PelroTorMaui.apk");
            await File.WriteAllBytesAsync(apkPath, apkBytes);

            var intent = new Android.Content.Intent(Android.Content.Intent.ActionView);
            // Android 7 and later refuse file URIs handed to another app; MAUI's file provider
            // shares the cache directory as a content URI.
            var apkUri = AndroidX.Core.Content.FileProvider.GetUriForFile(Android.App.Application.Context, Android.App.Application.Context.PackageName + ".fileProvider", new Java.IO.File(apkPath));
            intent.SetDataAndType(apkUri, "application/vnd.android.package-archive");
            intent.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);
            intent.AddFlags(Android.Content.ActivityFlags.NewTask);

            Android.App.Application.Context.StartActivity(intent);
#endif
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error downloading or installing update");

        }
    }

    private bool IsNewerVersion(string latestVersion)
    {
        var current = new Version(AppInfo.VersionString);
        var latest = new Version(latestVersion);
        return latest > current;
    }
}
