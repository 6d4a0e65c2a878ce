using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Auth;
using Microsoft.AspNetCore.Builder;
using QualaRix.ApiStub;

namespace QualaRix.Tests;

/// <summary>
/// The API stand-in on a free loopback port, freshly seeded for each test.
/// </summary>
public sealed class ApiServer : IAsyncDisposable
{
    public const string Tenant = "root";
    public const string Password = "Password123!";
    public const string WorkerEmail = "worker@qualarix.test";
    public const string TeamEmail = "team@qualarix.test";
    public static readonly Guid WorkerId = Guid.Parse("5a0e0000-0000-0000-0000-000000000001");

    private ApiServer(WebApplication app)
    {
        App = app;
    }

    public WebApplication App { get; }

    public string Url => App.Urls.First() + "/";

    public StubStore Store => App.Services.GetRequiredService<StubStore>();

    public static async Task<ApiServer> StartAsync()
    {
        var app = ApiStub.ApiStub.Build(new[] { "--urls", "http://127.0.0.1:0" });
        await app.StartAsync();
        return new ApiServer(app);
    }

    /// <summary>The app as MauiProgram builds it, pointed at this server and signed in as the user.</summary>
    public async Task<TestApp> SignedInAppAsync(string email = WorkerEmail)
    {
        var app = TestApp.Create(Url);
        Assert.True(await app.Get<IAuthenticationService>().LoginAsync(Tenant, new TokenRequest { Email = email, Password = Password }));
        return app;
    }

    public async ValueTask DisposeAsync()
    {
        await App.StopAsync();
        await App.DisposeAsync();
    }
}
