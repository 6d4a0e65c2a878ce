using AngleSharp.Dom;
using Bunit.TestDoubles;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using MudBlazor.Services;
using QualaRix.Components;

namespace QualaRix.Tests;

/// <summary>
/// Renders the app's root component, Routes, at an address, with the app's own services as
/// MauiProgram joins them; bUnit stands in for the browser.
/// </summary>
public sealed class UiContext : IAsyncDisposable
{
    public UiContext(TestApp app)
    {
        App = app;
        Bunit.JSInterop.Mode = JSRuntimeMode.Loose;
        // MudBlazor's services follow the circuit's navigation and JS, which bUnit stands in for.
        Bunit.Services.AddMudServices();
        Bunit.Services.AddFallbackServiceProvider(app.Services);
        // bUnit's placeholders for authorization give way to the app's own.
        Bunit.Services.AddSingleton(app.Get<AuthenticationStateProvider>());
        Bunit.Services.AddSingleton(app.Get<IAuthorizationService>());
        Bunit.Services.AddSingleton(app.Get<IAuthorizationPolicyProvider>());
    }

    public TestApp App { get; }

    public BunitContext Bunit { get; } = new();

    public NavigationManager Navigation => Bunit.Services.GetRequiredService<NavigationManager>();

    public IRenderedComponent<Routes> Open(string address)
    {
        Navigation.NavigateTo(address);
        return Bunit.Render<Routes>();
    }

    /// <summary>Waits for the element, then finds and clicks it on the renderer's thread, so no render comes between.</summary>
    public static Task ClickAsync(IRenderedComponent<Routes> page, Func<IElement> find)
    {
        page.WaitForAssertion(() => find(), TimeSpan.FromSeconds(10));
        return page.InvokeAsync(() => find().Click());
    }

    public async ValueTask DisposeAsync()
    {
        await Bunit.DisposeAsync();
        App.Dispose();
    }
}
