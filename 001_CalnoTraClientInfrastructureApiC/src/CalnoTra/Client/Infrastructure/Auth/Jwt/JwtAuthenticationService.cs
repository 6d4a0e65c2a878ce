/*
 * Signs users in and out with JWTs. A token from ITokensClient is stored under
 * StorageKeys.AuthToken and RefreshToken, and the state provider is told to recompute, which it
 * does by reading those same keys. Logging out removes both keys and notifies in the same way.
 * ReLoginAsync clears the keys and then navigates.
 */
using CalnoTra.Client.Infrastructure.ApiClient;
using CalnoTra.Client.Infrastructure.Common.Services;
using CalnoTra.Client.Infrastructure.Contracts;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;

namespace CalnoTra.Client.Infrastructure.Auth.Jwt;

public class JwtAuthenticationService : IAuthenticationService
{
    private readonly ITokensClient _tokensClient;
    private readonly IStorageService _storage;
    private readonly AuthenticationStateProvider _authenticationStateProvider;
    private readonly NavigationManager _navigation;

    public JwtAuthenticationService(ITokensClient tokensClient, IStorageService storage, AuthenticationStateProvider authenticationStateProvider, NavigationManager navigation)
    {
        _tokensClient = tokensClient;
        _storage = storage;
        _authenticationStateProvider = authenticationStateProvider;
        _navigation = navigation;
    }

    public AuthProvider ProviderType => AuthProvider.Jwt;

    // A JWT sign-in has no external provider: the user signs in on the app's own page.
    public void NavigateToExternalLogin(string returnUrl) => _navigation.NavigateTo(returnUrl);

    public async Task<bool> LoginAsync(string tenantId, TokenRequest request)
    {
        var response = await _tokensClient.GetTokenAsync(tenantId, request);
        // LoginAsync only fetches the token. Storing and notifying happen in PasswordlessLogin,
        // which also accepts a response obtained elsewhere.
        return await PasswordlessLogin(tenantId, response);
    }

    public async Task<bool> PasswordlessLogin(string tenantId, TokenResponse response)
    {
        // A null response or a blank token returns false and leaves storage untouched, so any
        // earlier session stays in place.
        if (string.IsNullOrWhiteSpace(response?.Token))
        {
            return false;
        }

        await _storage.SetItemAsync(StorageKeys.AuthToken, response.Token);
        await _storage.SetItemAsync(StorageKeys.RefreshToken, response.RefreshToken);
        // Notifying comes after both writes because the provider rereads AuthToken; notifying
        // first would report the old state.
        NotifyChanged();
        return true;
    }

    public async Task LogoutAsync()
    {
        await _storage.RemoveItemAsync(StorageKeys.AuthToken);
        await _storage.RemoveItemAsync(StorageKeys.RefreshToken);
        NotifyChanged();
    }

    public async Task ReLoginAsync(string returnUrl)
    {
        await LogoutAsync();
        _navigation.NavigateTo(returnUrl);
    }

    /// <summary>
    /// Does nothing when the registered provider is not a JwtAuthenticationStateProvider, because
    /// the cast then yields null.
    /// </summary>
    private void NotifyChanged() =>
        (_authenticationStateProvider as JwtAuthenticationStateProvider)?.NotifyAuthenticationStateChanged();
}
