/*
 * Builds the real app through MauiProgram.CreateMauiApp for a single test, steering it with two
 * environment variables that exist only while the build runs. Tests reach services through Get,
 * change configuration afterwards through Set, and read PreferencesFile to see what storage wrote.
 * Dispose tears down the service provider and then deletes that file.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace QualaRix.Tests;

/// <summary>
/// The app as MauiProgram builds it, with its own preferences file and the given settings.
/// </summary>
public sealed class TestApp : IDisposable
{
    /// <summary>
    /// The constructor is private, so instances come only from Create after the app is built.
    /// </summary>
    private TestApp(MauiApp app, string preferencesFile)
    {
        App = app;
        PreferencesFile = preferencesFile;
    }

    public MauiApp App { get; }

    public string PreferencesFile { get; }

    public IServiceProvider Services => App.Services;

    public static TestApp Create(string? apiBaseUrl = null, string? preferencesFile = null)
    {
        // A new Guid gives each app its own file, so tests never read one another's stored values.
        preferencesFile ??= Path.Combine(Path.GetTempPath(), "qualarix-tests", Guid.NewGuid() + ".json");
        // The double underscore is the environment-variable spelling of the Device:PreferencesFile
        // configuration key.
        Environment.SetEnvironmentVariable("Device__PreferencesFile", preferencesFile);
        Environment.SetEnvironmentVariable("ApiBaseUrl", apiBaseUrl ?? "http://127.0.0.1:9/");
        try
        {
            return new TestApp(MauiProgram.CreateMauiApp(), preferencesFile);
        }
        finally
        {
            // The finally block clears both variables whether or not the build succeeded, so they
            // cannot reach the next app created in this process.
            Environment.SetEnvironmentVariable("Device__PreferencesFile", null);
            Environment.SetEnvironmentVariable("ApiBaseUrl", null);
        }
    }

    /// <summary>
    /// GetRequiredService throws if T is not registered, instead of returning null.
    /// </summary>
    public T Get<T>() where T : notnull => Services.GetRequiredService<T>();

    /// <summary>Changes a setting of the app, such as a device stand-in's ("Device:PermissionStatus").</summary>
    public void Set(string key, string? value) => Get<IConfiguration>()[key] = value;

    /// <summary>
    /// The provider is disposed before the file is deleted.
    /// </summary>
    public void Dispose()
    {
        (Services as IDisposable)?.Dispose();
        File.Delete(PreferencesFile);
    }
}
