// Stand-in for Microsoft.Maui.ApplicationModel: MainThread runs the work at once, AppInfo reports the
// version from Device:AppVersion, Launcher logs the address it would open, Permissions answer the
// status that Device:PermissionStatus names (Granted when unset).
namespace Microsoft.Maui.ApplicationModel;

public enum PermissionStatus
{
    Unknown,
    Denied,
    Disabled,
    Granted,
    Restricted,
    Limited
}

public static class Permissions
{
    public abstract class BasePermission
    {
    }

    public class LocationWhenInUse : BasePermission
    {
    }

    public class Camera : BasePermission
    {
    }

    public class Photos : BasePermission
    {
    }

    private static PermissionStatus Status => DeviceSettings.GetEnum("PermissionStatus", PermissionStatus.Granted);

    public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
        Task.FromResult(Status);

    public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
        Task.FromResult(Status);
}

public static class MainThread
{
    public static Task InvokeOnMainThreadAsync(Action action)
    {
        action();
        return Task.CompletedTask;
    }
}

public static class AppInfo
{
    public static string VersionString => DeviceSettings.Get("AppVersion") ?? "1.0.0";
}

public static class Launcher
{
    /// <summary>The addresses opened so far, newest last.</summary>
    public static List<string> Opened { get; } = new();

    public static Task<bool> OpenAsync(string uri)
    {
        lock (Opened) Opened.Add(uri);
        Console.WriteLine($"Launcher: opening {uri}");
        return Task.FromResult(true);
    }
}

public class FeatureNotSupportedException : NotSupportedException
{
}

public class FeatureNotEnabledException : InvalidOperationException
{
}

public class PermissionException : UnauthorizedAccessException
{
}
