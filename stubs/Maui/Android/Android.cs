// Stand-in for the Android types that MainActivity and MainApplication use. MauiApplication builds the
// app (CreateMauiApp) when Android creates it; MauiAppCompatActivity shows the app's window, here in a
// browser through the BlazorWebView stand-in.
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
        Density = 0x1000
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
        TransferGlobalRef
    }
}

namespace Microsoft.Maui
{
    public abstract class MauiApplication
    {
        protected MauiApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership)
        {
        }

        public static MauiApplication Current { get; private set; } = null!;

        public MauiApp MauiApp { get; private set; } = null!;

        public IServiceProvider Services => MauiApp.Services;

        protected abstract MauiApp CreateMauiApp();

        public virtual void OnCreate()
        {
            Current = this;
            MauiApp = CreateMauiApp();
        }
    }

    public class MauiAppCompatActivity
    {
        /// <summary>Shows the application's window; returns when the window closes.</summary>
        protected virtual void OnCreate(Android.OS.Bundle? savedInstanceState)
        {
            var current = MauiApplication.Current;
            var application = (Application)current.Services.GetRequiredService<IApplication>();
            var window = application.OpenWindow();
            var webView = (window.Page as ContentPage)?.Content as BlazorWebView
                ?? throw new InvalidOperationException("The window shows no BlazorWebView.");
            webView.Show(current.MauiApp.Web);
        }

        public void Create(Android.OS.Bundle? savedInstanceState) => OnCreate(savedInstanceState);
    }
}
