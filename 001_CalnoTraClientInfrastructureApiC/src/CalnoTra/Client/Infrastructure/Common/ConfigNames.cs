/*
 * Names of configuration keys, plus one fixed API base address kept as a constant.
 */
namespace CalnoTra.Client.Infrastructure.Common;
public static class ConfigNames
{
    public const string ApiBaseUrl = "ApiBaseUrl";
    public const string FidoDomain = "FidoDomain";
    public const string ApiScope = "ApiScope";
    /// <summary>
    /// Unlike the other members, this holds a literal address rather than a key name.
    /// </summary>
    public const string ApiFixedURL = "https://server.example/";
}
