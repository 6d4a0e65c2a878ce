/*
 * Declares biometric operations: authenticating from a request configuration or a reason string,
 * reading access status, and checking availability.
 */
using Plugin.Maui.Biometric;

namespace QualaRix.Components.Services;

public interface IBiometricService
{
    Task<BiometricResponse> AuthenticateAsync(AuthenticationRequestConfiguration config);
    Task<BiometricAccessCode> GetAuthenticationStatusAsync();
    bool ShouldShowRationale();
    Task<bool> IsBiometricAuthenticationAvailable();
    Task<bool> IsAvailableAsync();
    Task<bool> AuthenticateAsync(string reason);
}
