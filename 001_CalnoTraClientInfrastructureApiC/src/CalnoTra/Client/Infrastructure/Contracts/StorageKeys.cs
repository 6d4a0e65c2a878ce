namespace CalnoTra.Client.Infrastructure.Contracts;

/// <summary>
/// The keys under which the client keeps its state in IStorageService.
/// </summary>
public static class StorageKeys
{
    public const string AuthToken = "authToken";
    public const string RefreshToken = "refreshToken";
    public const string Preference = "clientPreference";
}
