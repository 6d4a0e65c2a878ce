// Stand-in for Plugin.Maui.Biometric (not served by NuGet): the members both BiometricService files
// call. The sensor's status comes from Device:BiometricStatus and the prompt's answer from
// Device:BiometricResult (both Success when unset).
using Microsoft.Maui;

namespace Plugin.Maui.Biometric;

public enum BiometricHwStatus
{
    Success,
    NoHardware,
    Unavailable,
    Unsupported,
    NotEnrolled,
    LockedOut,
    Failure
}

public enum BiometricAccessCode
{
    Success,
    Unknown,
    NoHardware,
    Unavailable,
    Unsupported,
    NotEnrolled,
    LockedOut
}

public enum BiometricResponseStatus
{
    Success,
    Failure
}

public enum AuthenticatorStrength
{
    Strong,
    Weak
}

public class AuthenticationRequest
{
    public string Title { get; set; } = string.Empty;
    public string Subtitle { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string NegativeText { get; set; } = string.Empty;
    public bool AllowPasswordAuth { get; set; }
    public AuthenticatorStrength AuthStrength { get; set; }
}

public class AuthenticationRequestConfiguration
{
    public AuthenticationRequestConfiguration(string title, string reason)
    {
        Title = title;
        Reason = reason;
    }

    public string Title { get; }
    public string Reason { get; }
}

public class AuthenticationResponse
{
    public BiometricResponseStatus Status { get; set; }
    public string? ErrorMsg { get; set; }
}

public class BiometricResponse
{
    public BiometricResponseStatus Status { get; set; }
}

public interface IBiometric
{
    Task<BiometricHwStatus> GetAuthenticationStatusAsync(AuthenticatorStrength authStrength);
    Task<BiometricAccessCode> GetAuthenticationStatusAsync();
    Task<AuthenticationResponse> AuthenticateAsync(AuthenticationRequest request, CancellationToken token);
    Task<BiometricResponse> AuthenticateAsync(AuthenticationRequestConfiguration configuration);
    bool ShouldShowRationale();
}

public class BiometricAuthenticationService : IBiometric
{
    public static IBiometric Default { get; } = new BiometricAuthenticationService();

    private static BiometricHwStatus Status => DeviceSettings.GetEnum("BiometricStatus", BiometricHwStatus.Success);

    private static BiometricResponseStatus Result =>
        Status == BiometricHwStatus.Success ? DeviceSettings.GetEnum("BiometricResult", BiometricResponseStatus.Success) : BiometricResponseStatus.Failure;

    public Task<BiometricHwStatus> GetAuthenticationStatusAsync(AuthenticatorStrength authStrength) => Task.FromResult(Status);

    public Task<BiometricAccessCode> GetAuthenticationStatusAsync() =>
        Task.FromResult(Enum.TryParse<BiometricAccessCode>(Status.ToString(), out var code) ? code : BiometricAccessCode.Unknown);

    public Task<AuthenticationResponse> AuthenticateAsync(AuthenticationRequest request, CancellationToken token) =>
        Task.FromResult(new AuthenticationResponse
        {
            Status = Result,
            ErrorMsg = Result == BiometricResponseStatus.Success ? null : DeviceSettings.Get("BiometricError")
        });

    public Task<BiometricResponse> AuthenticateAsync(AuthenticationRequestConfiguration configuration) =>
        Task.FromResult(new BiometricResponse { Status = Result });

    public bool ShouldShowRationale() => false;
}
