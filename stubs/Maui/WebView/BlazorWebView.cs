// Stand-in for Microsoft.AspNetCore.Components.WebView.Maui: shows the window's BlazorWebView in a
// browser. It serves the app's own host page over Blazor Server on 127.0.0.1 (the address that
// ASPNETCORE_URLS or --urls gives) and renders each RootComponent into its selector.
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Server;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Maui.Controls;

namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public class RootComponent
    {
        public string? Selector { get; set; }
        public Type? ComponentType { get; set; }
    }

    public class BlazorWebView : View
    {
        /// <summary>The root components of the shown web view, registered with the circuits.</summary>
        internal static List<RootComponent> Shown { get; } = new();

        public string? HostPage { get; set; }

        public IList<RootComponent> RootComponents { get; } = new List<RootComponent>();

        internal static string Identifier(int index) => "maui-root-" + index;

        internal void Show(WebApplication web)
        {
            Shown.Clear();
            Shown.AddRange(RootComponents);

            var hostPage = (HostPage ?? "wwwroot/index.html").Replace('\\', '/');
            if (hostPage.StartsWith("wwwroot/")) hostPage = hostPage["wwwroot/".Length..];

            // Every address that is no file shows the host page, as the web view does for the app's routes.
            async Task ServeHostPage(HttpContext context)
            {
                var file = web.Environment.WebRootFileProvider.GetFileInfo(hostPage);
                using var reader = new StreamReader(file.CreateReadStream());
                context.Response.ContentType = "text/html; charset=utf-8";
                await context.Response.WriteAsync(StartScript(await reader.ReadToEndAsync()));
            }

            web.UseStaticFiles();
            web.MapBlazorHub();
            web.MapFallback(ServeHostPage);
            web.Run();
        }

        private string StartScript(string page)
        {
            var adds = string.Concat(RootComponents.Select((component, index) =>
                $"Blazor.rootComponents.add(document.querySelector('{component.Selector}'), '{Identifier(index)}', {{}});"));
            page = Regex.Replace(page, "<script[^>]*blazor\\.webview\\.js[^>]*></script>",
                "<script src=\"_framework/blazor.server.js\" autostart=\"false\"></script>");
            return page.Replace("</body>", $"<script>Blazor.start().then(() => {{ {adds} }});</script></body>");
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    using Microsoft.AspNetCore.Components.WebView.Maui;

    public static class BlazorWebViewServiceCollectionExtensions
    {
        public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services)
        {
            services.AddServerSideBlazor();
            services.Configure<CircuitOptions>(options =>
            {
                for (var index = 0; index < BlazorWebView.Shown.Count; index++)
                {
                    options.RootComponents.RegisterForJavaScript(BlazorWebView.Shown[index].ComponentType!, BlazorWebView.Identifier(index));
                }
            });
            return services;
        }
    }
}
