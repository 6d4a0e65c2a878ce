/*
 * Wraps the biometric plugin so callers can test for strong biometric hardware and run a clock-in
 * prompt. Both public methods first query the strong-authenticator status. AuthenticateAsync turns
 * any non-success status into an InvalidOperationException before it shows a prompt.
 */
using Plugin.Maui.Biometric;

namespace QualaRix.Components.Services;

public partial class BiometricService : IBiometricService
{
    public BiometricService(IBiometric biometric, LocationService locationService) : this(biometric)
    {
        _biometric = biometric;
    }

    public async Task<bool> IsAvailableAsync()
    {
        var status = await _biometric.GetAuthenticationStatusAsync(AuthenticatorStrength.Strong);
        return status == BiometricHwStatus.Success;
    }

    /// <summary>
    /// Outcomes: true on success; false when the prompt fails with no error message;
    /// InvalidOperationException when the status check fails or the prompt reports a message.
    /// </summary>
    public async Task<bool> AuthenticateAsync(string reason)
    {
        var status = await _biometric.GetAuthenticationStatusAsync(AuthenticatorStrength.Strong);
        
        if (status != BiometricHwStatus.Success)
        {
            var errorMessage = status switch
            {
                BiometricHwStatus.NotEnrolled => "No biometric data is enrolled on this device. Please set up fingerprint or face recognition in your device settings.",
                BiometricHwStatus.NoHardware => "Biometric authentication is not available on this device.",
                BiometricHwStatus.Failure => "Biometric status is unknown.",
                _ => "Biometric authentication is not available."
            };
            
            throw new InvalidOperationException(errorMessage);
        }

        // Password fallback is off, so only a strong biometric satisfies the prompt; the reason
        // appears as its subtitle.
        var request = new AuthenticationRequest
        {
            Title = "Clock-in Authentication",
            Subtitle = reason,
            Description = "Biometric authentication is required for access",
            NegativeText = "Cancel",
            AllowPasswordAuth = false,
            AuthStrength = AuthenticatorStrength.Strong
        };
        
        // No cancellation token is passed, so the call waits until the user or system ends the
        // prompt.
        var result = await _biometric.AuthenticateAsync(request, CancellationToken.None);
        
        // Handle failed authentication results
        if (result.Status != BiometricResponseStatus.Success)
        {
            if (!string.IsNullOrEmpty(result.ErrorMsg))
            {
                throw new InvalidOperationException($"Authentication failed: {result.ErrorMsg}");
            }
            
            return false;
        }

        return result.Status == BiometricResponseStatus.Success;
    }
}
