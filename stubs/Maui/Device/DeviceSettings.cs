// Stand-in for the phone itself: the settings that the device stand-ins below answer from.
// They come from the app's configuration (section "Device"), which MauiAppBuilder hands in.
using Microsoft.Extensions.Configuration;

namespace Microsoft.Maui;

public static class DeviceSettings
{
    public static IConfiguration Configuration { get; set; } = new ConfigurationBuilder().Build();

    public static string? Get(string name) => Configuration["Device:" + name];

    public static double GetDouble(string name, double fallback) =>
        double.TryParse(Get(name), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var value) ? value : fallback;

    public static TEnum GetEnum<TEnum>(string name, TEnum fallback) where TEnum : struct, Enum =>
        Enum.TryParse<TEnum>(Get(name), true, out var value) ? value : fallback;
}
