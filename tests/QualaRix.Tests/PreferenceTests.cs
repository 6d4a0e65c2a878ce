/*
 * Checks the app's client services below the pages: preferences kept in a file across app
 * instances, the default cultures set at start, the drawer's switches, biometrics, the update
 * check and download, and location. Most tests build a `TestApp` without a server and steer the
 * device services through `Device:*` settings. The update and drawer tests start an `ApiServer`.
 * Tests that change the process's default cultures wrap their work in `CultureRestore`, so later
 * tests start from the cultures that were there before.
 */
using System.Globalization;
using CalnoTra.Client.Infrastructure.Common;
using CalnoTra.Client.Infrastructure.Preferences;
using Microsoft.Extensions.Logging;
using Plugin.Maui.Biometric;
using QualaRix.Components.Services;

namespace QualaRix.Tests;

public class PreferenceTests
{
    [Fact]
    public async Task Changed_preferences_read_back_in_a_new_app_on_the_same_file()
    {
        // Declared first, so it is disposed last, after both apps, and it restores the cultures
        // they set.
        using var restore = new CultureRestore();
        using var first = TestApp.Create();
        var manager = first.Get<IClientPreferenceManager>();

        // Each change returns true when it is accepted and stored.
        Assert.True(await manager.ChangeLanguageAsync("fr-FR"));
        Assert.True(await manager.ToggleDarkModeAsync());
        Assert.True(await manager.ToggleLayoutDirectionAsync());
        // The cast reaches fields that the returned type does not expose.
        var preference = (ClientPreference)await manager.GetPreference();
        preference.PrimaryColor = "#c62828";
        // The colour change is written through `SetPreference`, so it is stored as well.
        await manager.SetPreference(preference);

        // The second app reads the first app's file, so each value below must come from that file
        // and not from memory.
        using var second = TestApp.Create(preferencesFile: first.PreferencesFile);
        var stored = (ClientPreference)await second.Get<IClientPreferenceManager>().GetPreference();
        Assert.Equal(("fr-FR", true, true, "#c62828"), (stored.LanguageCode, stored.IsDarkMode, stored.IsRTL, stored.PrimaryColor));
        var theme = await second.Get<IClientPreferenceManager>().GetCurrentThemeAsync();
        // The stored colour must also reach the light palette's primary colour. It is compared as
        // lowercase hex.
        Assert.Equal("#c62828", theme.PaletteLight.Primary.ToString(MudBlazor.Utilities.MudColorOutputFormats.Hex).ToLowerInvariant());
    }

    [Theory]
    [InlineData("es-ES")]
    [InlineData(null)]
    public async Task The_next_start_takes_its_culture_from_the_stored_language_else_the_default(string? stored)
    {
        using var restore = new CultureRestore();
        using var first = TestApp.Create();
        if (stored is not null)
        {
            Assert.True(await first.Get<IClientPreferenceManager>().ChangeLanguageAsync(stored));
        }
        // The defaults are overwritten after the first app has set them. The checks below pass
        // only if the second app's start sets them again.
        CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("fr-FR");

        using var second = TestApp.Create(preferencesFile: first.PreferencesFile);

        // With no stored language, the first supported language is expected.
        var expected = stored ?? LocalizationConstants.SupportedLanguages.First().Code;
        Assert.Equal(expected, CultureInfo.DefaultThreadCurrentCulture?.Name);
        Assert.Equal(expected, CultureInfo.DefaultThreadCurrentUICulture?.Name);
    }

    [Theory]
    [InlineData("de-DE")]
    [InlineData("")]
    public async Task An_unsupported_language_is_refused_and_changes_nothing(string language)
    {
        using var restore = new CultureRestore();
        using var app = TestApp.Create();
        var manager = app.Get<IClientPreferenceManager>();
        // A supported language is set first, so the later refusal can be seen to leave it in
        // place.
        Assert.True(await manager.ChangeLanguageAsync("es-ES"));

        Assert.False(await manager.ChangeLanguageAsync(language));

        Assert.Equal("es-ES", (await manager.GetPreference()).LanguageCode);
        // The default culture must not have moved either.
        Assert.Equal("es-ES", CultureInfo.DefaultThreadCurrentCulture?.Name);
    }

    [Fact]
    public async Task The_drawers_switches_toggle_dark_mode_and_direction_and_store_them()
    {
        await using var api = await ApiServer.StartAsync();
        // Signs in as the team member and opens the route page, whose layout holds the drawer with
        // both switches.
        await using var ui = new UiContext(await api.SignedInAppAsync(ApiServer.TeamEmail));
        var manager = ui.App.Get<IClientPreferenceManager>();
        var page = ui.Open("/hygiene-service-route");
        page.WaitForAssertion(() => Assert.Contains("Service Route", page.Markup), TimeSpan.FromSeconds(5));
        // This is the starting state: a light scheme and no right-to-left layout.
        Assert.Contains("--mud-native-html-color-scheme: light", page.Markup);
        Assert.Empty(page.FindAll(".mud-application-layout-rtl, [dir=rtl]"));

        // The switch changes run on the renderer's thread.
        await page.InvokeAsync(() => Switch(page, "Dark mode").Change(true));
        await page.InvokeAsync(() => Switch(page, "Right to left").Change(true));

        page.WaitForAssertion(() => Assert.Contains("--mud-native-html-color-scheme: dark", page.Markup));
        Assert.NotEmpty(page.FindAll(".mud-application-layout-rtl, [dir=rtl]"));
        // The preference is read from the manager, which shows that the switches stored their
        // values and did not only restyle the page.
        var stored = (ClientPreference)await manager.GetPreference();
        Assert.True(stored.IsDarkMode);
        Assert.True(stored.IsRTL);

        await page.InvokeAsync(() => Switch(page, "Dark mode").Change(false));
        page.WaitForAssertion(() => Assert.Contains("--mud-native-html-color-scheme: light", page.Markup));
        stored = (ClientPreference)await manager.GetPreference();
        Assert.False(stored.IsDarkMode);
        // Turning dark mode off leaves the stored direction as it was.
        Assert.True(stored.IsRTL);
    }

    [Theory]
    [InlineData("Success", true)]
    [InlineData("NotEnrolled", false)]
    public async Task Biometrics_are_available_only_when_the_sensor_reports_success(string status, bool available)
    {
        using var app = TestApp.Create();
        app.Set("Device:BiometricStatus", status);
        var biometrics = app.Get<IBiometricService>();

        Assert.Equal(available, await biometrics.IsAvailableAsync());
        // Both availability checks must agree with each other and with the sensor status.
        Assert.Equal(available, await biometrics.IsBiometricAuthenticationAvailable());
    }

    [Theory]
    [InlineData("Success", "Success", null)]
    [InlineData("Success", "Failure", null)]
    [InlineData("NoHardware", null, "not available on this device")]
    [InlineData("NotEnrolled", null, "No biometric data is enrolled")]
    public async Task Authenticating_answers_the_prompt_and_throws_when_the_sensor_cannot_be_used(string status, string? result, string? error)
    {
        using var app = TestApp.Create();
        app.Set("Device:BiometricStatus", status);
        app.Set("Device:BiometricResult", result);
        var biometrics = app.Get<IBiometricService>();

        if (error is not null)
        {
            var refused = await Assert.ThrowsAsync<InvalidOperationException>(() => biometrics.AuthenticateAsync("Clock in"));
            Assert.Contains(error, refused.Message);
            return;
        }
        // "Success" yields true and "Failure" yields false.
        Assert.Equal(result == "Success", await biometrics.AuthenticateAsync("Clock in"));
    }

    [Theory]
    [InlineData(null, "1.0.0", true)]
    [InlineData("1.10.0", "1.9.0", true)]
    [InlineData(null, null, false)]
    [InlineData("1.0.9", "1.1.0", false)]
    public async Task An_update_is_offered_only_for_a_newer_version_and_downloads(string? storeVersion, string? installed, bool offered)
    {
        await using var api = await ApiServer.StartAsync();
        // This app is built against the started server's address.
        using var app = TestApp.Create(api.Url);
        var log = new LogCapture();
        // The capture provider is added to the app's logger factory, so loggers it creates write
        // here.
        app.Get<ILoggerFactory>().AddProvider(log);
        lock (api.Store.Gate)
        {
            // Both values are settled under the lock so that they are read and written together.
            api.Store.AppUpdate.StoreVersion = storeVersion ?? api.Store.AppUpdate.StoreVersion;
            installed ??= api.Store.AppUpdate.StoreVersion;
        }
        app.Set("Device:AppVersion", installed);
        var updates = app.Get<IAppUpdateService>();

        Assert.Equal(offered, await updates.CheckForUpdatesAsync());
        // The download runs whether or not an update was offered. It is given at most 30 seconds.
        await updates.DownloadAndInstallUpdateAsync().WaitAsync(TimeSpan.FromSeconds(30));

        // No errors may be logged. The log must name `version.txt` and the apk, and it must record
        // exactly two HTTP responses with status 200.
        Assert.DoesNotContain(log.Entries, e => e.Level >= LogLevel.Error);
        Assert.Contains(log.Entries, e => e.Message.Contains("version.txt"));
        Assert.Contains(log.Entries, e => e.Message.Contains("PelroTorMaui.apk"));
        Assert.Equal(2, log.Entries.Count(e => e.Message.Contains("Received HTTP response") && e.Message.Contains("200")));
    }

    [Theory]
    [InlineData("Granted", "12", true)]
    [InlineData("Granted", "80", true)]
    [InlineData("Granted", null, false)]
    [InlineData("Denied", "12", false)]
    public async Task The_location_is_the_best_fix_and_none_without_permission_or_fix(string permission, string? accuracy, bool located)
    {
        using var app = TestApp.Create();
        app.Set("Device:PermissionStatus", permission);
        app.Set("Device:Latitude", accuracy is null ? null : "51.5072");
        app.Set("Device:Longitude", accuracy is null ? null : "-0.1276");
        app.Set("Device:Accuracy", accuracy);
        // `LocationService` is resolved from a scope of its own, which is disposed with the scope.
        using var scope = app.Services.CreateScope();

        var location = await scope.ServiceProvider.GetRequiredService<LocationService>().GetCurrentLocation();

        // With no fix or no permission, the result is expected to be (0, 0).
        Assert.Equal(located ? (51.5072, -0.1276) : (0, 0), location);
    }

    /// <summary>
    /// Returns the input inside the switch label whose text contains the given label.
    /// </summary>
    private static AngleSharp.Dom.IElement Switch(IRenderedComponent<QualaRix.Components.Routes> page, string label) =>
        page.FindAll("label.mud-switch").Single(s => s.TextContent.Contains(label)).QuerySelector("input")!;

    /// <summary>Puts back the process's default cultures, which the app sets at start.</summary>
    private sealed class CultureRestore : IDisposable
    {
        /// <summary>
        /// Both cultures are captured when the object is created, before any app sets them.
        /// </summary>
        private readonly CultureInfo? _culture = CultureInfo.DefaultThreadCurrentCulture;
        private readonly CultureInfo? _uiCulture = CultureInfo.DefaultThreadCurrentUICulture;

        public void Dispose()
        {
            CultureInfo.DefaultThreadCurrentCulture = _culture;
            CultureInfo.DefaultThreadCurrentUICulture = _uiCulture;
        }
    }

    /// <summary>Collects what the app logs.</summary>
    private sealed class LogCapture : ILoggerProvider, ILogger
    {
        /// <summary>
        /// Every access goes through a lock on this list, because logging can come from other
        /// threads.
        /// </summary>
        private readonly List<(LogLevel Level, string Message)> _entries = new();

        public List<(LogLevel Level, string Message)> Entries
        {
            // A copy is returned so that callers can enumerate it while logging goes on.
            get { lock (_entries) return _entries.ToList(); }
        }

        /// <summary>
        /// The same object serves every category, so all entries land in one list.
        /// </summary>
        public ILogger CreateLogger(string categoryName) => this;

        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

        public bool IsEnabled(LogLevel logLevel) => true;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            // The message is formatted at once and stored with its level.
            lock (_entries) _entries.Add((logLevel, formatter(state, exception)));
        }

        public void Dispose()
        {
        }
    }
}
