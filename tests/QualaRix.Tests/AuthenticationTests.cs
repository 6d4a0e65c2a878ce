using System.Security.Claims;
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Auth;
using CalnoTra.Client.Infrastructure.Common.Services;
using CalnoTra.Client.Infrastructure.Contracts;
using Microsoft.AspNetCore.Components.Authorization;

namespace QualaRix.Tests;

public class AuthenticationTests
{
    [Fact]
    public async Task Sign_in_gives_the_users_id_and_sign_out_clears_it()
    {
        await using var api = await ApiServer.StartAsync();
        using var app = await api.SignedInAppAsync();
        var state = await app.Get<AuthenticationStateProvider>().GetAuthenticationStateAsync();

        Assert.True(state.User.Identity?.IsAuthenticated);
        Assert.Equal(ApiServer.WorkerId.ToString(), state.User.GetUserId());
        Assert.Equal("false", state.User.FindFirst("isTeamMember")?.Value);

        await app.Get<IAuthenticationService>().LogoutAsync();
        state = await app.Get<AuthenticationStateProvider>().GetAuthenticationStateAsync();
        Assert.False(state.User.Identity?.IsAuthenticated);
        Assert.False(await app.Get<IStorageService>().ContainsKeyAsync(StorageKeys.AuthToken));
    }

    [Fact]
    public async Task A_wrong_password_is_refused_and_stores_no_token()
    {
        await using var api = await ApiServer.StartAsync();
        using var app = TestApp.Create(api.Url);

        var refused = await Assert.ThrowsAsync<ApiException>(() => app.Get<IAuthenticationService>()
            .LoginAsync(ApiServer.Tenant, new TokenRequest { Email = ApiServer.WorkerEmail, Password = "wrong" }));

        Assert.Equal(401, refused.StatusCode);
        Assert.False(await app.Get<IStorageService>().ContainsKeyAsync(StorageKeys.AuthToken));
    }

    [Fact]
    public async Task The_sign_in_page_shows_for_a_signed_out_user_and_an_empty_field_sends_nothing()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(TestApp.Create(api.Url));
        var page = ui.Open("/");

        page.WaitForAssertion(() => Assert.Contains("Sign in", page.Markup));
        page.Find("#email input, input#email").Change(ApiServer.WorkerEmail);
        page.FindAll("button").Single(b => b.TextContent.Contains("Sign in")).Click();

        page.WaitForAssertion(() => Assert.Contains("Tenant, email and password are required.", page.Markup));
    }

    [Fact]
    public async Task Signing_in_on_the_page_shows_home_and_a_team_member_goes_to_the_route_page()
    {
        await using var api = await ApiServer.StartAsync();
        await using var ui = new UiContext(TestApp.Create(api.Url));
        var page = ui.Open("/");
        page.WaitForAssertion(() => Assert.Contains("Sign in", page.Markup));

        page.Find("input#email").Change(ApiServer.TeamEmail);
        page.Find("input#password").Change(ApiServer.Password);
        page.FindAll("button").Single(b => b.TextContent.Contains("Sign in")).Click();

        page.WaitForAssertion(() => Assert.EndsWith("/hygiene-service-route", ui.Navigation.Uri), TimeSpan.FromSeconds(10));
    }
}
