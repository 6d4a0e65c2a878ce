/*
 * Wraps the plugin's IBiometric behind IBiometricService. Three methods pass straight through to
 * the plugin. IsBiometricAuthenticationAvailable turns the access status into a yes or no answer.
 */
using Plugin.Maui.Biometric;

namespace QualaRix.Components.Services;
public partial class BiometricService(IBiometric biometric) : IBiometricService
{
    private readonly IBiometric _biometric = biometric;
    public Task<BiometricResponse> AuthenticateAsync(AuthenticationRequestConfiguration config)
    {
        return _biometric.AuthenticateAsync(config);
    }

    public Task<BiometricAccessCode> GetAuthenticationStatusAsync()
    {
        return _biometric.GetAuthenticationStatusAsync();
    }

    public bool ShouldShowRationale()
    {
        return _biometric.ShouldShowRationale();
    }
    //for IOS
    public async Task<bool> IsBiometricAuthenticationAvailable()
    {
        try
        {
            // The call is awaited inside the try, so a fault from the plugin's status call is
            // caught here and doesn't reach the caller.
            var response = await GetAuthenticationStatusAsync();
                // Accept both Success and Unknown as affirmative
                if (response is BiometricAccessCode.Success || 
                    response is BiometricAccessCode.Unknown) 
                    return true;
            
                return false;
        }
        catch (Exception ex) {
            return false;  // Fail closed: deny access if error occurs
           
        }
    }
}
