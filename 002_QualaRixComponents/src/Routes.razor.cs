/*
 * Renders the same route tree as App. CascadingAuthenticationState supplies the authentication
 * state that AuthorizeRouteView needs, and the Router inside it matches addresses against routable
 * components. Matched pages render in BaseLayout unless they declare their own layout.
 * Unauthorized requests show a message to authenticated users and the Login component to everyone
 * else. Unmatched addresses show a message in the NotFound layout.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using MudBlazor;
using CalnoTra.Client.Infrastructure.Preferences;
using QualaRix.Components.Pages.Authentication;

namespace QualaRix.Components
{
    [Authorize]
    public class Routes : ComponentBase
    {
        [Inject] private IClientPreferenceManager ClientPreferences { get; set; } = default!;
        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private ISnackbar Snackbar { get; set; } = default!;
        [Inject] private NavigationManager Navigation { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingAuthenticationState>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderRouter);
            builder.CloseComponent();
        }

        private static void RenderRouter(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Router>(2);
            // Route discovery covers only the assembly that contains MauiProgram, so routable
            // components in other assemblies are not matched.
            builder.AddComponentParameter(3, "AppAssembly", typeof(MauiProgram).Assembly);
            builder.AddAttribute(4, "Found", (RenderFragment<RouteData>)RenderFound);
            builder.AddAttribute(11, "NotFound", (RenderFragment)RenderNotFound);
            builder.CloseComponent();
        }

        private static RenderFragment RenderFound(RouteData routeData) => builder =>
        {
            builder.OpenComponent<AuthorizeRouteView>(5);
            builder.AddComponentParameter(6, "RouteData", routeData);
            builder.AddComponentParameter(7, "DefaultLayout", typeof(Layout.BaseLayout));
            // NotAuthorized renders when the matched page's Authorize requirements fail for the
            // current user.
            builder.AddAttribute(8, "NotAuthorized", (RenderFragment<AuthenticationState>)RenderNotAuthorized);
            builder.CloseComponent();
        };

        private static RenderFragment RenderNotAuthorized(AuthenticationState context) => builder =>
        {
            if (context.User.Identity?.IsAuthenticated == true)
            {
                builder.AddMarkupContent(9, "<p>You are not authorized to be here.</p>");
                return;
            }

            builder.OpenComponent<Login>(10);
            builder.CloseComponent();
        };

        private static void RenderNotFound(RenderTreeBuilder builder)
        {
            builder.OpenComponent<LayoutView>(12);
            builder.AddComponentParameter(13, "Layout", typeof(Layout.NotFound));
            // The message is passed as ChildContent, so it appears where the NotFound layout
            // renders its Body.
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
                content.AddMarkupContent(15, "<p>Sorry, there's nothing at this address.</p>")));
            builder.CloseComponent();
        }
    }
}
