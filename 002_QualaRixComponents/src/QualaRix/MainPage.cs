/*
 * Fills the page with a BlazorWebView hosting wwwroot/index.html, rendering the Routes component
 * into its #app element.
 */
using Microsoft.AspNetCore.Components.WebView.Maui;
using QualaRix.Components;

namespace QualaRix;

public class MainPage : ContentPage
{
    public MainPage()
    {
        var blazorWebView = new BlazorWebView { HostPage = "wwwroot/index.html" };
        blazorWebView.RootComponents.Add(new RootComponent { Selector = "#app", ComponentType = typeof(Routes) });
        Content = blazorWebView;
    }
}
