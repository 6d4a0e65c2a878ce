/*
 * Derives the Blazor authentication state from the token stored under StorageKeys.AuthToken. It
 * decodes the token again on every call instead of caching it, so each result reflects what
 * storage holds at that moment.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using CalnoTra.Client.Infrastructure.Common.Services;
using CalnoTra.Client.Infrastructure.Contracts;
using Microsoft.AspNetCore.Components.Authorization;

namespace CalnoTra.Client.Infrastructure.Auth.Jwt;

/// <summary>
/// The user is whoever the stored token names, as long as it has not expired; without a token the
/// user is anonymous.
/// </summary>
public class JwtAuthenticationStateProvider : AuthenticationStateProvider
{
    private static readonly AuthenticationState Anonymous = new(new ClaimsPrincipal(new ClaimsIdentity()));

    private readonly IStorageService _storage;

    public JwtAuthenticationStateProvider(IStorageService storage)
    {
        _storage = storage;
    }

    public override async Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        var token = await _storage.GetItemAsync<string>(StorageKeys.AuthToken);
        if (string.IsNullOrWhiteSpace(token))
        {
            return Anonymous;
        }

        JwtSecurityToken jwt;
        try
        {
            jwt = new JwtSecurityTokenHandler().ReadJwtToken(token);
        }
        catch (ArgumentException)
        {
            return Anonymous;
        }

        // Expiry compares ValidTo in UTC with no grace period: a token valid to 10:00 UTC reads as
        // anonymous at 10:00:01.
        if (jwt.ValidTo < DateTime.UtcNow)
        {
            return Anonymous;
        }

        // The non-empty authentication type jwt makes IsAuthenticated true, unlike the shared
        // Anonymous identity, which is built without one.
        return new AuthenticationState(new ClaimsPrincipal(new ClaimsIdentity(jwt.Claims, "jwt", ClaimTypes.Name, ClaimTypes.Role)));
    }

    /// <summary>
    /// Hands the base method a new task from GetAuthenticationStateAsync, so listeners see the
    /// state as read after the latest storage change.
    /// </summary>
    public void NotifyAuthenticationStateChanged() =>
        NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
}
