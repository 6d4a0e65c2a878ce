namespace QualaRix.Components.Common;

/// <summary>
/// The addresses of the app's pages that the layout links to.
/// </summary>
public static class AppRoutes
{
    public const string Home = "/";
    public const string Calendar = "/calendar";
    public const string HygieneServiceRoute = "/hygiene-service-route";
}
