/*
 * Message handler that reads the token from storage on every outgoing request. A token stored or
 * removed later therefore applies from the next call on.
 */
using System.Net.Http.Headers;
using CalnoTra.Client.Infrastructure.Common.Services;
using CalnoTra.Client.Infrastructure.Contracts;

namespace CalnoTra.Client.Infrastructure.Auth.Jwt;

/// <summary>
/// Sends the stored token as the bearer of every API request.
/// </summary>
public class JwtAuthenticationHeaderHandler : DelegatingHandler
{
    private readonly IStorageService _storage;

    public JwtAuthenticationHeaderHandler(IStorageService storage)
    {
        _storage = storage;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var token = await _storage.GetItemAsync<string>(StorageKeys.AuthToken);
        // With a null, empty or whitespace token, the request goes on with its Authorization
        // header left as it was.
        if (!string.IsNullOrWhiteSpace(token))
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        return await base.SendAsync(request, cancellationToken);
    }
}
