// Stand-in for the MAUI host (Microsoft.Maui.Hosting, Microsoft.Maui.Controls): MauiAppBuilder wraps a
// WebApplicationBuilder, so the app's own registrations are the services of the Blazor circuits that
// the BlazorWebView stand-in renders into a browser. Like MAUI's, its container validates no scopes.
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Maui.Controls;

namespace Microsoft.Maui
{
    public interface IApplication
    {
    }

    public interface IActivationState
    {
    }
}

namespace Microsoft.Maui.Controls
{
    public class Application : IApplication
    {
        protected virtual Window CreateWindow(IActivationState? activationState) =>
            throw new InvalidOperationException("The application creates no window.");

        internal Window OpenWindow() => CreateWindow(null);
    }

    public class Window
    {
        public Window(Page page)
        {
            Page = page;
        }

        public Page Page { get; }
    }

    public class Page
    {
    }

    public class View
    {
    }

    public class ContentPage : Page
    {
        public View? Content { get; set; }
    }
}

namespace Microsoft.Maui.Hosting
{
    public interface IFontCollection
    {
        IFontCollection AddFont(string filename, string? alias = null);
    }

    public sealed class MauiAppBuilder
    {
        internal MauiAppBuilder()
        {
            Web = WebApplication.CreateBuilder();
            Web.Host.UseDefaultServiceProvider(options =>
            {
                options.ValidateScopes = false;
                options.ValidateOnBuild = false;
            });
            DeviceSettings.Configuration = Web.Configuration;
            Web.Services.ConfigureHttpClientDefaults(client =>
                client.ConfigurePrimaryHttpMessageHandler(() => new OutsideHostsHandler(Web.Configuration)));
        }

        internal WebApplicationBuilder Web { get; }

        public IServiceCollection Services => Web.Services;

        public ConfigurationManager Configuration => Web.Configuration;

        public MauiAppBuilder UseMauiApp<TApp>() where TApp : class, IApplication
        {
            Services.AddSingleton<IApplication, TApp>();
            return this;
        }

        public MauiAppBuilder ConfigureFonts(Action<IFontCollection> configureDelegate)
        {
            configureDelegate(new FontCollection());
            return this;
        }

        public MauiApp Build() => new(Web.Build());

        // The browser draws with its own fonts, so the app's font registrations are taken and kept nowhere.
        private sealed class FontCollection : IFontCollection
        {
            public IFontCollection AddFont(string filename, string? alias = null) => this;
        }
    }

    public sealed class MauiApp
    {
        internal MauiApp(WebApplication web)
        {
            Web = web;
        }

        internal WebApplication Web { get; }

        public IServiceProvider Services => Web.Services;

        public static MauiAppBuilder CreateBuilder() => new();
    }

    /// <summary>
    /// No request leaves this machine: a request to any host but this one goes to the address that
    /// Device:OutsideHostsTo names (else ApiBaseUrl), the API stand-in, with its path and query kept.
    /// </summary>
    internal sealed class OutsideHostsHandler(IConfiguration configuration) : DelegatingHandler(new HttpClientHandler())
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var target = configuration["Device:OutsideHostsTo"] ?? configuration["ApiBaseUrl"];
            var uri = request.RequestUri!;
            if (target is not null && !uri.IsLoopback && !IPAddress.TryParse(uri.Host, out _))
            {
                var to = new Uri(target);
                request.RequestUri = new UriBuilder(uri) { Scheme = to.Scheme, Host = to.Host, Port = to.Port }.Uri;
            }

            return base.SendAsync(request, cancellationToken);
        }
    }
}
