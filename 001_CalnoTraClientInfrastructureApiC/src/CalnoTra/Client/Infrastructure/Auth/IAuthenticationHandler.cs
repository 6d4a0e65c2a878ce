/*
 * Sign-in contract for the client: tenant-scoped login by token request or passwordless token
 * response, external-login navigation, logout and re-login.
 */
using CalnoTra.Client.Infrastructure.ApiClient;

namespace CalnoTra.Client.Infrastructure.Auth;

public interface IAuthenticationService
{
    AuthProvider ProviderType { get; }
    public void NavigateToExternalLogin(string returnUrl);
    public Task<bool> LoginAsync(string tenantId, TokenRequest request);
    public Task<bool> PasswordlessLogin(string tenantId, TokenResponse response);
    public Task LogoutAsync();
    public Task ReLoginAsync(string returnUrl);
}

/// <summary>
/// ProviderType reports which of these sign-in kinds an implementation uses.
/// </summary>
public enum AuthProvider
{
    Jwt,
    AzureAd
}
